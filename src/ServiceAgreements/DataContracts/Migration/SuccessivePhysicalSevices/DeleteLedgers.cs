/*
 * Defines the delete-ledgers exchange: an empty MigrationOperationRequest subclass, and a response
 * with an operation state and a list of DeleteLedgerResult entries built on ServiceResult.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class DeleteLedgersRequest
        : MigrationOperationRequest
    {
        public DeleteLedgersRequest()
        {
        }
    }

    [DataContract]
    public class DeleteLedgersResponse
        : MigrationOperationResponse
    {
        public DeleteLedgersResponse()
        {
            // The list is created here, and its private setter means callers add results in place.
            OperationResults = new List<DeleteLedgerResult>();
        }

        public DeleteLedgersOperationState OperationStateCode { get; set; }

        [DataMember(Name = "OperationStateCode")]
        public string OperationStateCodeString
        {
            // Returns null when OperationStateCode matches no named DeleteLedgersOperationState
            // constant.
            get { return System.Enum.GetName(typeof(DeleteLedgersOperationState), OperationStateCode); }
            private set { } //required for de-serialization
        }

        [DataMember]
        public System.Collections.Generic.IList<DeleteLedgerResult> OperationResults { get; private set; }
    }

    [DataContract]
    public class DeleteLedgerResult
        : ServiceResult
    {
        public LedgerDeletionState LedgerDeletionStateCode { get; set; }

        /// <summary>
        /// The wire name is LedgerDeletionState rather than the property's own name, so readers of
        /// this message must use that key.
        /// </summary>
        [DataMember(Name = "LedgerDeletionState")]
        public string LedgerDeletionStateCodeString
        {
            get { return System.Enum.GetName(typeof(LedgerDeletionState), LedgerDeletionStateCode); }
            private set { } //required for de-serialization
        }
    }
}
