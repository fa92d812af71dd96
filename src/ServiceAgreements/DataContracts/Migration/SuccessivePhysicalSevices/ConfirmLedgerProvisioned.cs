/*
 * Defines the confirm-ledger-provisioned exchange: an empty request subclass of
 * MigrationOperationRequest, a response holding an operation state and a list of
 * ConfirmLedgerProvisionedResult entries, and a result type built on ServiceResult. Each enum code
 * is written only through a companion string property. That property returns the constant's name,
 * or null when the value matches no named constant.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class ConfirmLedgerProvisionedRequest
        : MigrationOperationRequest
    {
        public ConfirmLedgerProvisionedRequest()
        {
        }
    }

    [DataContract]
    public class ConfirmLedgerProvisionedResponse
        : MigrationOperationResponse
    {
        public ConfirmLedgerProvisionedResponse()
        {
            // The list is created here and has a private setter, so callers fill it with Add
            // rather than replacing it.
            OperationResults = new List<ConfirmLedgerProvisionedResult>();
        }

        public ConfirmLedgerProvisionedOperationState OperationStateCode { get; set; }

        [DataMember(Name = "OperationStateCode")]
        public string OperationStateCodeString
        {
            get { return System.Enum.GetName(typeof(ConfirmLedgerProvisionedOperationState), OperationStateCode); }
            private set { } //required for de-serialization
        }

        [DataMember]
        public System.Collections.Generic.IList<ConfirmLedgerProvisionedResult> OperationResults { get; private set; }
    }

    [DataContract]
    public class ConfirmLedgerProvisionedResult
        : ServiceResult
    {
        public ConfirmLedgerProvisionedResultState ConfirmLedgerProvisionedResultStateCode { get; set; }

        [DataMember(Name = "ConfirmLedgerProvisionedResultStateCode")]
        public string ConfirmLedgerProvisionedResultStateCodeString
        {
            get { return System.Enum.GetName(typeof(ConfirmLedgerProvisionedResultState), ConfirmLedgerProvisionedResultStateCode); }
            private set { } //required for de-serialization
        }

        public LedgerDeletionState LedgerDeletionStateCode { get; set; }

        /// <summary>
        /// Here the wire name is LedgerDeletionStateCode, while DeleteLedgerResult writes the same
        /// enum under LedgerDeletionState.
        /// </summary>
        [DataMember(Name = "LedgerDeletionStateCode")]
        public string LedgerDeletionStateCodeString
        {
            get { return System.Enum.GetName(typeof(LedgerDeletionState), LedgerDeletionStateCode); }
            private set { } //required for de-serialization
        }

        /// <summary>
        /// The explicit Name matches the property name, so the wire name is LedgerStatus either
        /// way.
        /// </summary>
        [DataMember(Name = "LedgerStatus")]
        public string LedgerStatus { get; set; }

        [DataMember]
        public string ServerInstanceName { get; set; }

        /// <summary>
        /// The server instance and pool names are plain strings that are sent as given.
        /// </summary>
        [DataMember]
        public string PoolName { get; set; }
    }
}
