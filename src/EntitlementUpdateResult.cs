/*
 * Result of an entitlement update as an integer error code and message, under the fixed contract
 * namespace.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract(Namespace = "http://vendor.example/Collaboration/2011/03")]
    public class EntitlementUpdateResult
    {
        [DataMember]
        public int ErrorCode { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
