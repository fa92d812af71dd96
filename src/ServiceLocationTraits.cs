/*
 * Holds the services URL and identity provider URL for the location hosting a company file.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class ServiceLocationTraits
    {
        [DataMember]
        public string ServicesUrl { get; set; }
        [DataMember]
        public string IdentityProviderUrl { get; set; }
    }
}
