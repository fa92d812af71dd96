/*
 * Overall migration state; InProgress is 0, so an unset status reads as in progress.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum MyoxToSMEPLedgerMigrationStatus
    {
        InProgress,
        Succeeded,
        Failed
    }
}
