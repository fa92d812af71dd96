/*
 * A request naming a company file together with an elastic pool name and an instance name, and a
 * response with no fields beyond OperationStatusResponse.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class RecoverSMEPCompanyFileRequest
    {
        [DataMember]
        public string CompanyFileId { get; set; }

        [DataMember]
        public string ElasticPoolName { get; set; }

        [DataMember]
        public string InstanceName { get; set; }
    }

    public class RecoverSMEPCompanyFileResponse : OperationStatusResponse
    {
    }
}
