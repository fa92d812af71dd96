using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object used for passing the request for the service to return details about a currently allocated company file slot.
    /// </summary>
    [DataContract]
    public class GetCompanyFileInformationRequest
    {

        /// <summary>
        /// The GUID of the company file for the allocated schema
        /// </summary>
        [DataMember]
        public string CompanyFileId { get; set; }

        /// <summary>
        /// The correlationID to be used to represent the calling context
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }

    }

}
