using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="GetMigrationContainerResponse"/> Data Contract.
    /// </summary>
    [DataContract]
    public class GetMigrationContainerResponse
        : MyoxToSMEPLedgerMigrationOperationStatusResponse
    {
        /// <summary>
        /// Gets or sets the shared access signature.
        /// </summary>
        [DataMember]
        public string SharedAccessSignature { get; set; }

        /// <summary>
        /// Gets or sets the storage uri.
        /// </summary>
        [DataMember]
        public string StorageUri { get; set; }

        /// <summary>
        /// Gets or sets the name of the container.
        /// </summary>
        [DataMember]
        public string ContainerName { get; set; }
    }
}
