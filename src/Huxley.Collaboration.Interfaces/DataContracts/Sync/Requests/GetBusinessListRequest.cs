using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object used for passing the request for the service to return the list of businesses
    /// for the given IdsUserId
    /// </summary>
    [DataContract]
    public class GetBusinessListRequest
    {
        [DataMember]
        public Guid IdsUserId { get; set; }
    }
}
