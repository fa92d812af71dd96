/*
 * Backup status with a blob container URI and its shared access key. There is no DataContract
 * attribute, so all public properties are serialized.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class CompanyFileBackupInfo
    {
        public CompanyFileBackupStatus Status { get; set; }
        public string BlobContainerUri { get; set; }
        public string BlobSharedAccessKey { get; set; }
    }
}
