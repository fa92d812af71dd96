using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Retrieve deleted company file information dates from current date added with inputed months and days.
    /// The IncludePhysicallyDeleted controls whether to return all or only deleted file information
    /// Deleted includes physically deleted company file.
    /// </summary>
    [DataContract]
    public class GetDeletedCompanyFileInformationRequest
    {
        /// <summary>
        /// The months before to search from the current date.
        /// (i.e. the parameter with the value of 3 will mean all deleted company files deleted 3 months before today.)
        /// </summary>
        [DataMember]
        public int AddMonths { get; set; }

        /// <summary>
        /// The days before to search from the current date.
        /// (i.e. the parameter with the value of 7 will mean all deleted company files deleted 7 days before today.)
        /// </summary>
        [DataMember]
        public int AddDays { get; set; }

        /// <summary>
        /// Whether to include physically deleted company file in return or not.
        /// </summary>
        [DataMember]
        public bool IncludePhysicallyDeleted { get; set; }

        [DataMember]
        public ProductType ProductType { get; set; }
    }

    /// <summary>
    /// Contains detail information about deleted company file
    /// </summary>
    [DataContract]
    public class DeletedCompanyFileInformation
    {
        /// <summary>
        /// Id of the deleted company file
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Name of the database instance that was used to hold the company file data
        /// </summary>
        [DataMember]
        public string InstanceName { get; set; }

        /// <summary>
        /// Name of the database that was used to hold the company file data
        /// </summary>
        [DataMember]
        public string DatabaseName { get; set; }

        /// <summary>
        /// Location/region of the data centre that was used to hold the company file data
        /// </summary>
        [DataMember]
        public string DataCentreLocationName { get; set; }

        /// <summary>
        /// Indicate whether the company file has been physically deleted.
        /// </summary>
        [DataMember]
        public bool PhysicallyDeleted { get; set; }

        /// <summary>
        /// Indicate whether the company file has Misconfigured value or not.
        /// </summary>
        [DataMember]
        public bool Misconfigured { get; set; }

        /// <summary>
        /// Subscription id for this company file.
        /// </summary>
        [DataMember]
        public string SubscriptionId { get; set; }

    }
}
