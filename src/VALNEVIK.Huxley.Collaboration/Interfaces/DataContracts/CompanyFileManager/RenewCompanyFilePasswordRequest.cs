/*
 * Request to renew a company file's password, with ids carried as strings plus a request id that
 * can be formatted for output.
 */
using System.Runtime.Serialization;


namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts.CompanyFileManager
{
    [DataContract]
    public class RenewCompanyFilePasswordRequest
    { 
        [DataMember]
        public string CompanyFileId { get; set; }

        [DataMember]
        public string CompanyFileDataFileGuid { get; set; }

        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// Quotes the id after a label. For example, RequestId "r1" gives RequestId = 'r1', and a
        /// null RequestId gives RequestId = '' because string concatenation treats null as empty.
        /// </summary>
        public string GetRequestIdString()
        {
            return "RequestId = '" + RequestId + "'";
        }
    }
}
