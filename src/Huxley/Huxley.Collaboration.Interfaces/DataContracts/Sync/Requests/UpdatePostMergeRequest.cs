using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Encapsulates the requirements for the UpdatePostMerge method on the sync service.
    /// </summary>
    [DataContract]
    public class UpdatePostMergeRequest
    {
        [DataMember]
        public string CompanyFileId { get; set; }

        /// <summary>
        /// The correlation ID representing the calling context.
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }

        /// <summary>
        /// Date Centre location code for database location.
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }

        /// <summary>
        /// The Slot Id the file is being migrated to.
        /// Needed so that slot can be stored in the AllocatedSlot table for end migration.
        /// </summary>
        [DataMember]
        public string SlotId { get; set; }

        /// <summary>
        /// Destination Database server name.
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// Database instance (Catalog) name.
        /// This name could have changed from the merge if the license is associated with another subscription.
        /// </summary>
        [DataMember]
        public string ContainerName { get; set; }

        /// <summary>
        /// Database schema (container) name.
        /// </summary>
        [DataMember]
        public string ContainerSchemaName { get; set; }

        /// <summary>
        /// Database User name.
        /// </summary>
        [DataMember]
        public string ContainerUsername { get; set; }

        /// <summary>
        /// Database User password.
        /// </summary>
        [DataMember]
        public string ContainerPassword { get; set; }
    }
}
