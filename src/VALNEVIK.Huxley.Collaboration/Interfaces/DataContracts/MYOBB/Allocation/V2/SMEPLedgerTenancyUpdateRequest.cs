namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts.MYOBB.Allocation.V2
{
    public class SMEPLedgerTenancyUpdateRequest : SMEPAllocationRequestBase
    {
        /// <summary> The TransactionId </summary>
        public string TransactionId { get; set; }

        /// <summary> Company File Status </summary>
        public CompanyFileStatus CompanyFileStatus { get; set; }
    }
}
