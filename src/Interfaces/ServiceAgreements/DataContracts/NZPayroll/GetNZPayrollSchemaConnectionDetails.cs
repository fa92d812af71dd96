/*
 * Request and response for a payroll schema's connection details, keyed by a company data file
 * GUID and a user id. The response adds a schema name and a connection string to the
 * status-with-GUID base.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetNZPayrollSchemaConnectionDetailsRequest
    {
        [DataMember]
        public string CompanyDataFileGuid { get; set; }

        [DataMember]
        public string IdsUserId { get; set; }
    }

    [DataContract]
    public class GetNZPayrollSchemaConnectionDetailsResponse
        : OperationStatusResponseWithDataFileGuid
    {
        [DataMember]
        public string SchemaName { get; set; }

        [DataMember]
        public string ConnectionString { get; set; }
    }
}
