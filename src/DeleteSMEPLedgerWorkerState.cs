/*
 * Numbers the stages of a ledger deletion worker from NotStarted 0 to TaskCompleted 8, with
 * explicit values pinning each stage.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum DeleteSMEPLedgerWorkerState
    {
        NotStarted = 0,
        ObtainingCompanyFile = 1,
        DeletingDatabase = 2,
        ReleasingPoolSlot = 3,
        DeletingTenants = 4,
        DeletingTenancy = 5,
        DeletingAdditionalSchemas = 6,
        DeletingCompanyFile = 7,
        TaskCompleted = 8
    }
}
