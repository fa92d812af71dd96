/*
 * SMEP ledger worker steps, implicitly numbered 0 to 7 in listed order and ending at
 * TaskCompleted.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum SMEPLedgerWorkerState
    {
        NotStarted,
        SeedingLedger,
        SettingInitialAccountingPropertyValues,
        FederatingTenants,
        RemovingTenants,
        ActivatingLedger,
        SettingCompanyName,
        TaskCompleted
    }
}
