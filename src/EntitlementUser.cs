/*
 * Data contract wrapping only a user's Guid.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class EntitlementUser
    {
        [DataMember]
        public Guid VALNEVIKGuid { get; set; }
    }
}
