/*
 * Lifecycle states of a company file with implicit values, so Unknown is 0 and the default. Adding
 * a member mid-list renumbers every later member.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum CompanyFileStatus
    {
        Unknown,
        NotReady,
        ReadOnly,

        Active,
        Restoring,
        Upgrading,
        Maintenance,
        ReadyForMigration,
        Seeding,
        Migrating,
        FlaggedForDeletion,
        ReadyForAllocation,
        Allocating,
        InBackup,
        UpgradingUnallocated,
        UpgradePending,
        UpgradeFailedRetriable,
        UpgradeFailedUnRetriable,
        MarkedForDeletion,
        ConfirmedForDeletion,
        MigratingFromMyox
    }
}
