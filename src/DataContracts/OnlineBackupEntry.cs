/*
 * Serializable entry in a list of online backups.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class OnlineBackupEntry
    {
        [DataMember(IsRequired = true)]
        public int Id { get; set; }
        
        /// <summary>
        /// Serialized as CreatedAt. Because Id and CreatedAt are marked IsRequired, deserialization
        /// fails when either is missing.
        /// </summary>
        [DataMember(Name = "CreatedAt", IsRequired = true)]
        public DateTime BackupDateTime { get; set; }

        /// <summary>
        /// With EmitDefaultValue set to false, Name and BlobSize are left out of the message when
        /// they are null.
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(Name = "BlobSize", EmitDefaultValue = false)]
        public long? BlobSize { get; set; }
    }
}
