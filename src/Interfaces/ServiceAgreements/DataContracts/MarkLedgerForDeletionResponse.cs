namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the Mark Ledger For Deletion Response data contract.
    /// </summary>
    public class MarkLedgerForDeletionResponse : OperationStatusResponse
    {
        /// <summary>
        /// Gets or sets the Mark Ledger For Deletion Current Status.
        /// </summary>
        /// <value>
        /// The Mark Ledger For Deletion Current Status.
        /// </value>
        public int CurrentStatus { get; set; }
    }
}
