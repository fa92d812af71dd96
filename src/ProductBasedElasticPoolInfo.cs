/*
 * Serializable elastic pool settings for one product in one region. They cover server version,
 * data centre location code and name, resource group, the ledgers-per-pool limit, pool type id and
 * a replenish threshold. Every figure is a plain integer that defaults to 0 when a message omits
 * it.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [DataContract]
    public class ProductBasedElasticPoolInfo
    {
        [DataMember]
        public int RegionCode { get; set; }

        [DataMember]
        public int ProductCatalogueId { get; set; }

        [DataMember]
        public string ServerVersion { get; set; }

        [DataMember]
        public string DataCentreLocationCode { get; set; }

        [DataMember]
        public string DataCentreLocationName { get; set; }

        [DataMember]
        public string ResourceGroupName { get; set; }

        [DataMember]
        public int MaxLedgersPerPool { get; set; }

        [DataMember]
        public int ElasticPoolTypeId { get; set; }

        [DataMember]
        public int ReplenishThreshold { get; set; }
    }
}
