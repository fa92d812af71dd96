/*
 * Download status with a blob container URI and its shared access key. It has the same shape as
 * the backup info type.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class CompanyFileDownloadInfo
    {
        public CompanyFileDownloadStatus Status { get; set; }
        public string BlobContainerUri { get; set; }
        public string BlobSharedAccessKey { get; set; }
    }
}
