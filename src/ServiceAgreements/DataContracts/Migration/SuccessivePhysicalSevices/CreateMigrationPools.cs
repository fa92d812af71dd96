using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="CreateMigrationPoolsRequest"/> data contract
    /// </summary>
    [DataContract]
    public class CreateMigrationPoolsRequest
    {
        /// <summary>
        /// Gets or sets the Request ID.
        /// </summary>
        /// <value>
        /// The Request ID.
        /// </value>
        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// Gets or sets the number of pools required.
        /// </summary>
        /// <value>
        /// The number of pools to be created.
        /// </value>
        [DataMember]
        public int NumberOfPoolsRequired { get; set; }

        public string GetRequestIdString()
        {
            return $"RequestId = '{RequestId}'";
        }
    }

    /// <summary>
    /// Represents the <see cref="CreateMigrationPoolsResponse"/> data contract
    /// </summary>
    [DataContract]
    public class CreateMigrationPoolsResponse
        : MigrationOperationResponse
    {
    }
}
