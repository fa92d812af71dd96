/*
 * Steps of a Myox to SMEP ledger migration in listed order, from NotStarted at 0 to
 * ResettingCompanyFileStatus; the values are implicit, so inserting a member renumbers every later
 * step.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum MyoxToSMEPLedgerMigrationActivity
    {
        NotStarted,
        EnqueueingWorkerRequest,
        ObtainingCompanyFileInstance,
        ObtainingAzureConnectionString,
        DownloadingMyoxFile,
        DeletingLoginSession,
        AwaitingTransactionCompletion,
        SettingCompanyFileStatus,
        StartingMigration,
        PreparingOrchestrator,
        PerformingPreMigrationValidation,
        InitialisingPreMigrationCache,
        UpdatingCompanyName,
        UploadingData,
        ProcessingUsers,
        PerformingPostMigratonValidation,
        ResettingCompanyFileStatus
    }
}
