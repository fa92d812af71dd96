using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Representation of the status of a data migration end point process
    /// </summary>
    [DataContract]
    public class EndMigrationResult : ServiceResult
    {
        /// <summary>
        /// Serialized data member attribute name for access of LedgerStatusCode
        /// </summary>
        const string ledgerStatusCode = nameof(LedgerStatusCode);

        /// <summary>
        /// Serialized data member attribute name for access of LedgerDeletionStateCode
        /// </summary>
        const string ledgerDeletionStateCode = nameof(LedgerDeletionStateCode);

        /// <summary>
        /// Serialized data member attribute name for access of LedgerActivateStateCode
        /// </summary>
        const string ledgerActivateStateCode = nameof(LedgerActivateStateCode);

        /// <summary>
        /// Ledger Status code.
        /// </summary>
        public CompanyFileStatus LedgerStatusCode { get; set; }

        /// <summary>
        /// Serialized Ledger Status code.
        /// </summary>
        [DataMember(Name = ledgerStatusCode)]
        public string LedgerStatusString
        {
            // Enum names, not numbers, go on the wire; a value outside CompanyFileStatus
            // serializes as null.
            get { return System.Enum.GetName(typeof(CompanyFileStatus), LedgerStatusCode); }
            // Runs on deserialization; Enum.Parse throws on a null or unknown name and also
            // accepts a numeric string.
            private set { LedgerStatusCode = (CompanyFileStatus)System.Enum.Parse(typeof(CompanyFileStatus), value); }
        }

        /// <summary>
        /// Ledger Deletion Status code.
        /// </summary>
        public LedgerDeletionState LedgerDeletionStateCode { get; set; }

        /// <summary>
        /// Serialized Ledger Deletion Status code.
        /// </summary>
        [DataMember(Name = ledgerDeletionStateCode)]
        public string LedgerDeletionStateCodeString
        {
            // As above, an undefined LedgerDeletionState value is sent as null.
            get { return System.Enum.GetName(typeof(LedgerDeletionState), LedgerDeletionStateCode); }
            // Throws on a null or unrecognised name, so the whole message fails to deserialize.
            private set { LedgerDeletionStateCode = (LedgerDeletionState)System.Enum.Parse(typeof(LedgerDeletionState), value); }
        }

        /// <summary>
        /// Ledger Activation Status code.
        /// </summary>
        public LedgerActivateState LedgerActivateStateCode { get; set; }

        /// <summary>
        /// Serialized Ledger Activation Status code.
        /// </summary>
        [DataMember(Name = ledgerActivateStateCode)]
        public string LedgerActivateStateCodeString
        {
            // An undefined LedgerActivateState value serializes as null.
            get { return System.Enum.GetName(typeof(LedgerActivateState), LedgerActivateStateCode); }
            // Same parse rule: null or unknown names throw.
            private set { LedgerActivateStateCode = (LedgerActivateState)System.Enum.Parse(typeof(LedgerActivateState), value); }
        }
    }
}
