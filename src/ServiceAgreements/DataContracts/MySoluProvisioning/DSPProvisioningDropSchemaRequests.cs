using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="BeginDropSchemaRequest" />.
    /// </summary>
    [DataContract]
    public class BeginDropSchemaRequest
    {
        /// <summary>
        /// Gets or sets the data centre location code.
        /// </summary>
        /// <value>
        /// The data centre identifier.
        /// </value>
        [DataMember]
        public string DataCentreLocationCode { get; set; }

        /// <summary>
        /// Gets or sets the company file identifier.
        /// </summary>
        /// <value>
        /// The company file identifier.
        /// </value>
        [DataMember]
        public string CompanyFileId { get; set; }

        /// <summary>
        /// Gets or sets the correlation identifier.
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }

        /// <summary>
        /// The SQL Server name where the container resides
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// The name of the container which hosts the schema for the metadata database
        /// </summary>
        [DataMember]
        public string ContainerName { get; set; }

        /// <summary>
        /// The SQL Server username used to access the container
        /// </summary>
        [DataMember]
        public string ContainerUsername { get; set; }

        /// <summary>
        /// The schema name of the container's schema
        /// </summary>
        [DataMember]
        public string ContainerSchemaName { get; set; }
    }

    /// <summary>
    /// Represents the <see cref="BeginDropSchemaResponse" />.
    /// </summary>
    [DataContract]
    public class BeginDropSchemaResponse
        : OperationStatusResponse
    {
    }
}
