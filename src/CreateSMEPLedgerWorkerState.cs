/*
 * Numbers the stages of a ledger creation worker from NotStarted 0 to TaskCompleted 7, with
 * explicit values pinning each stage.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum CreateSMEPLedgerWorkerState
    {
        NotStarted = 0,
        CreatingCompanyFile = 1,
        ObtainingCompanyFile = 2,
        AddingTenancyRecord = 3,
        CreatingDatabase = 4,
        EnqueingSeedingRequest = 5,
        AwaitingSeedingResponse = 6,
        TaskCompleted = 7,
    }
}
