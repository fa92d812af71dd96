/*
 * WCF data contract that BeginSync returns: the job ID for later calls, the blob container address
 * and access key, and the polling settings.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [DataContract(Namespace = "http://www.valnevik.com/cirrus/datacontracts/2011/01")]
    public class JobMetadata
    {
        [DataMember]
        public Guid JobId { get; set; }

        [DataMember]
        public string BlobContainerUri { get; set; }

        [DataMember]
        public string BlobSharedAccessKey { get; set; }

        /// <summary>
        /// DataContractSerializer writes members without an Order first, so Order = 2 puts these
        /// two members after the others.
        /// </summary>
        [DataMember(Order = 2)] 
        public TimeSpan PollingInterval { get; set; }

        [DataMember(Order = 2)]
        public TimeSpan PollingTimeoutThreshold { get; set; }
    }
}
