namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the Mark Ledger For Deletion Request data contract.
    /// </summary>
    public class MarkLedgerForDeletionRequest
    {
        /// <summary>
        /// Gets or sets the company file identifier.
        /// </summary>
        /// <value>
        /// The company file identifier.
        /// </value>
        public string CompanyFileId { get; set; }

        /// <summary>
        /// Gets or sets the correlation identifier.
        /// </summary>
        /// <value>
        /// The correlation identifier.
        /// </value>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the MarkLedgerForDeletion mode.
        /// </summary>
        /// <value>
        /// The MarkLedgerForDeletion mode.
        /// </value>
        public int MarkLedgerForDeletionMode { get; set; }
    }
}
