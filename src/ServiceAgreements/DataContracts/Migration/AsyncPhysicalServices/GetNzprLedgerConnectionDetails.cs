/*
 * Request and response contracts for fetching NZPR ledger connection details in a migration; the
 * request adds no members to its base. The response sends its operation state by enum name and
 * carries a list of results.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetNzprLedgerConnectionDetailsRequest
        : MigrationOperationRequest
    {
    }

    [DataContract]
    public class GetNzprLedgerConnectionDetailsResponse
        : MigrationOperationResponse
    {
        public GetNzprLedgerConnectionDetailsResponse()
        {
            // Set here because the setter is private, so callers append results rather than assign
            // a new list.
            OperationResults = new List<GetNzprLedgerConnectionDetailsResult>();
        }

        public GetLedgerConnectionDetailsOperationState OperationStateCode { get; set; }

        [DataMember(Name = "OperationStateCode")]
        public string OperationStateCodeString
        {
            get { return System.Enum.GetName(typeof(GetLedgerConnectionDetailsOperationState), OperationStateCode); }
            private set { } //required for de-serialization
        }

        [DataMember]
        public List<GetNzprLedgerConnectionDetailsResult> OperationResults { get; private set; }
    }

    public class GetNzprLedgerConnectionDetailsResult
        : ServiceResult
    {
        [DataMember]
        public string ConnectionString { get; set; }

        [DataMember]
        public string SchemaName { get; set; }
    }
}
