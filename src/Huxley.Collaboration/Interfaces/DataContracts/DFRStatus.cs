using System.Linq;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum DFRStatus
    {
        /// <summary>
        /// Default Uninitialized State
        /// </summary>
        Unknown,
        /// <summary>
        /// Cleaning up before copying the database
        /// </summary>
        CleaningUpBeforeCopy,
        /// <summary>
        /// Copying the ledger
        /// </summary>
        CopyingLedgerDb,
        /// <summary>
        /// Stripping Hull5 from the ledger
        /// </summary>
        StrippingLicence,
        /// <summary>
        /// Removing Administrator password
        /// </summary>
        RemovingAdministratorPassword,
        /// <summary>
        /// Generating repaired Myox file.
        /// </summary>
        GeneratingMyox,
        /// <summary>
        /// Cleaning up after repair.
        /// </summary>
        DeletingCopy,
        /// <summary>
        /// Repair completed.
        /// </summary>
        Completed,
        /// <summary>
        /// Repair failed.
        /// </summary>
        Failed,
        /// <summary>
        /// Checking Previous copy - there can be mulitiple requests for the DFR to run but only one can
        /// succeed. The others are placed in a queue. So the first thing the DFR worker does is check if the
        /// data file has been repaired and if so, it switches the status to completed.
        /// </summary>
        CheckingPreviousCopy,
        /// <summary>
        /// Updating the status inside ledgerDB to completed.
        /// </summary>
        UpdatingStatus,
        /// <summary>
        /// Reserving entitlement
        /// </summary>
        ReservingEntitlement,
        /// <summary>
        /// Creating a DB user
        /// </summary>
        CreatingDbUser,
        /// <summary>
        /// Removing MyDotIdentity link from the entitlement that shares the database password where the status is NOT Provisioned
        /// This is to pave way for the currently provisioned entitlement to use the migrated ledger
        /// </summary>
        RemovingMyDotIdentityLink,
        /// <summary>
        /// Activating ledger.
        /// </summary>
        ActivatingLedger,
        /// <summary>
        /// Creating entry in the Collab database
        /// </summary>
        CreatingEntryInCollab,
        /// <summary>
        /// Notifies Archie of Repair completion
        /// </summary>
        NotifyingArchie,
        /// <summary>
        /// Cleaning up after copy
        /// </summary>
        CleaningUpAfterCopy,
    }
}
