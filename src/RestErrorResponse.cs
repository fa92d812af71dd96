/*
 * Carries a single error message for REST error responses.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class RestErrorResponse
    {
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
