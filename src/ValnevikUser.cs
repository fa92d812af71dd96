using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // This class provides limited user information needed for reporting purposes.
    [DataContract]
    public class ValnevikUser
    {
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public Guid UserIdentifier { get; set; }
        [DataMember]
        public IDictionary<Guid, CompanyFileAvailability> CompanyFileAvailability { get; set; }
    }
}
