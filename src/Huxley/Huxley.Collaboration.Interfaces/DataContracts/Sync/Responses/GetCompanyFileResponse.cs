using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object for returning the requested information about a company file's status to the sync client
    /// </summary>
    [DataContract]
    public class GetCompanyFileResponse
    {
        /// <summary>
        /// The GUID of the company file that is being queried as to its status.
        /// </summary>
        [DataMember]
        public Guid LaunchId { get; set; }
        
        /// <summary>
        /// The display name of the cloud company file
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }


        /// <summary>
        /// Serial number of the cloud company file
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }


        /// <summary>
        /// Company name
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public int ProductLevel { get; set; }

        [DataMember]
        public DateTime? LastAccessed { get; set; }

        /// <summary>
        /// The major portion of the schema version 
        /// </summary>
        [DataMember]
        public int SchemaVersionMajor { get; set; }

        /// <summary>
        /// The minor portion of the schema version 
        /// </summary>
        [DataMember]
        public int SchemaVersionMinor { get; set; }

        /// <summary>
        /// A bool value indicating if this file should be readonly or not.
        /// </summary>
        [DataMember]
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// The region code of the cloud company file
        /// </summary>
        [DataMember]
        public int? RegionCode { get; set; }

        /// <summary>
        /// Checkout status of the file 
        /// </summary>
        [DataMember]
        public bool IsCheckedOut { get; set; }

        /// <summary>
        /// Check out revision of the file
        /// </summary>
        [DataMember]
        public int CheckOutRevision { get; set; }

        /// <summary>
        /// Checkout or Checkin date time of the file
        /// </summary>
        [DataMember]
        public DateTimeOffset? CheckInOutDateTime { get; set; }

        /// <summary>
        /// The status of the cloud company file
        /// </summary>
        [DataMember]
        public CompanyFileStatus Status { get; set; }

        /// <summary>
        /// The GUID of the cloud company file
        /// </summary>
        [DataMember]
        public Guid? CompanyFileId { get; set; }

    }
}
