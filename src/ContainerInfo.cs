/*
 * Identifies a storage container by Guid and pairs its URI with a shared access key.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class ContainerInfo
    {
        [DataMember]
        public Guid ContainerId { get; set; }
        [DataMember]
        public string SharedAccessKey { get; set; }
        [DataMember]
        public string ContainerUri { get; set; }
    }
}
