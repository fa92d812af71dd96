/*
 * Serializable description of one database: name, server, elastic pool name and type, last access
 * time, product catalogue id and major schema version. Pool type and last access are nullable, so
 * either may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class DatabaseInformation
    {
        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string ElasticPoolName { get; set; }

        [DataMember]
        public int? ElasticPoolType { get; set; }

        [DataMember]
        public DateTime? LastAccessed { get; set; }

        [DataMember]
        public int ProductCatalogueId { get; set; }

        [DataMember]
        public int SchemaVersionMajor { get; set; }
    }
}
