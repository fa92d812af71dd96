using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// The cloud file display info.
    /// </summary>
    [DataContract]
    public class PublicApiCloudFileDisplayInfo : CloudFileDisplayInfo
    {
        /// <summary>
        /// Product catalogue identifier.
        /// </summary>
        [DataMember]
        public int ProductCatalogueId { get; set; }

        /// <summary>
        /// Active service location flag.
        /// </summary>
        [DataMember]
        public bool? ActiveServiceLocation { get; set; }

        /// <summary>
        /// Entitlement status.
        /// </summary>
        [DataMember]
        public int? EntitlementStatus { get; set; }

        /// <summary>
        /// Database Connection string
        /// </summary>
        [DataMember]
        public string ConnectionString { get; set; }

        /// <summary>
        /// Database name
        /// </summary>
        [DataMember]
        public string DatabaseName { get; set; }

        /// <summary>
        /// Database user name used to connect to ARL database
        /// </summary>
        public string DatabaseUser { get; set; }

        /// <summary>
        /// Database password  used to connect to ARL database
        /// </summary>
        public string DatabasePassword { get; set; }
        /// <summary>
        /// Database Data centre location used to identify the URL
        /// eg service2, service1 etc
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }
    }

    /// <summary>
    /// The cloud Display Info Summary.
    /// </summary>
    public class PublicApiCloudFileSummaryInfo
    {
        /// <summary>
        /// Gets or sets the company file name.
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        public int RegionCode { get; set; }

        /// <summary>
        /// Gets the data file guid.
        /// </summary>
        public System.Guid DataFileGuid { get; set; }

        /// <summary>
        /// Gets whether the user has admin rights
        /// </summary>
        public bool HasAdminRights { get; set; }
    }
}
