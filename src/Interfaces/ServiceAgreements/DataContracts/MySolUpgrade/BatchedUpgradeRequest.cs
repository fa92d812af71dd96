using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class BatchedUpgradeRequest
    {
        [DataMember]
        public int MaxParallelUpgradesPerPool { get; set; }

        [DataMember]
        public int MajorVersion { get; set; }

        [DataMember]
        public int MinorVersion { get; set; }

        /// <summary>
        /// If Not null and not empty then the upgrade only applies to these n company files
        /// </summary>
        [DataMember]
        public string[] CompanyFileIds { get; set; }

        [DataMember]
        public string CorrelationId { get; set; }

        [DataMember]
        public bool IsDryRun { get; set; }

        [DataMember]
        public long[] ElasticPoolIds { get; set; }

        [DataMember]
        public bool OnlyReadyForAllocation { get; set; }
    }
}
