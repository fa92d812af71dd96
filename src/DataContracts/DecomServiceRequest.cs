/*
 * Serializable request carrying only the caller's client version, as separate major and minor
 * integers.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class DecomServiceRequest
    {
        [DataMember]
        public int ClientVersionMajor { get; set; }

        [DataMember]
        public int ClientVersionMinor { get; set; }
    }
}
