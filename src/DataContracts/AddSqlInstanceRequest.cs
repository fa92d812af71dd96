/*
 * Serializable request describing a SQL instance and an elastic pool to register: subscription and
 * resource group, data centre, instance names, SQL credentials, version, pool identity, type,
 * edition, DTU and capacity figures, plus a request id. Every property is a DataMember, so all of
 * them take part in the data contract under their property names.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class AddSqlInstanceRequest
    {
        [DataMember]
        public string AzureSubscriptionId { get; set; }

        [DataMember]
        public string ResourceGroupName { get; set; }

        [DataMember]
        public string DataCentreName { get; set; }

        [DataMember]
        public string DataCentreLocationCode { get; set; }

        [DataMember]
        public string InstanceName { get; set; }

        [DataMember]
        public string FullyQualifiedInstanceName { get; set; }

        [DataMember]
        public string SqlUserId { get; set; }

        [DataMember]
        public string SqlPassword { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string ElasticPoolName { get; set; }

        [DataMember]
        public Guid ElasticPoolGuid { get; set; }

        [DataMember]
        public int PoolType { get; set; }

        /// <summary>
        /// None of the integer members is nullable, so each one defaults to 0 when an incoming
        /// message omits it.
        /// </summary>
        [DataMember]
        public int CurrentDbCount { get; set; }

        [DataMember]
        public int MaxLedgersPerPool { get; set; }

        [DataMember]
        public string ElasticPoolEdition { get; set; }

        [DataMember]
        public int ElasticPoolDtu { get; set; }

        [DataMember]
        public string RequestId { get; set; }
    }
}
