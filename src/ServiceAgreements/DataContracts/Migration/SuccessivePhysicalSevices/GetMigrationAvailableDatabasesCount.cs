using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="GetMigrationAvailableDatabasesCountRequest"/> Data Contract.
    /// </summary>
    [DataContract]
    public class GetMigrationAvailableDatabasesCountRequest
    {
        [DataMember]
        public string RequestId { get; set; }

        public string GetRequestIdString()
        {
            return $"RequestId = '{RequestId}'";
        }
    }

    /// <summary>
    /// Represents the <see cref="GetMigrationAvailableDatabasesCountResponse"/> Data Contract.
    /// </summary>
    [DataContract]
    public class GetMigrationAvailableDatabasesCountResponse
        : MigrationOperationResponse
    {
        /// <summary>
        /// Gets or sets the count of available migration databases.
        /// </summary>
        [DataMember]
        public int MigrationAvailableDatabasesCount { get; set; }
    }
}
