/*
 * Error body for REST replies, carrying a message text and an error code, both as strings.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class RestErrorResponseWithErrorCode
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string ErrorCode { get; set; }
    }
}
