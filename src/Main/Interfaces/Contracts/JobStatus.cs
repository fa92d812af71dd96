/*
 * States of a sync job as reported by QueryJob; None is the default value, 0.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum JobStatus
    {
        None,
        NotReady,
        DownloadingBatches,
        ApplyingBatches,
        CheckingInFile,
        Ready,
        Failed,
        FailedToOpen
    }
}
