using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum SeedLedgerResultState
    {
        ObtainingSerialNumber,
        ObtainingCompanyName,
        ResolvingDataCenter,
        ObtainingQueueReference,
        CreatingSMEPLedgerWorkerStatusEntry,
        EnqueingRequestForSMEPLedgerWorker,
        ProcessingTenantRecords,
        UpdatingStatusToSeeding,
        ValidatingSeedingStatus,
        Completed
    }

    public static class SibelMessageConstants
    {
        public const string Namespace = "http://vendor.example/Collaboration/2011/03";
    }

    
    /// <summary>
    /// DU Skip Consolidation flags
    /// </summary>
    [Flags]
    public enum SkipConsolidate
    {
        /// <summary>
        /// Do consolidate
        /// </summary>
        No = 0,

        /// <summary>
        /// Skip consolidation
        /// </summary>
        Yes = 1,
        
    }



    /// <summary>
    /// Represents a ValidationResult of successfully migrated ledgers.
    /// </summary>
    public enum ValidationResult
    {
        Invalid,

        Valid,

        PartiallyValid
    }

    /// <summary>
    /// Represents the role of a tenant in a ledger.
    /// </summary>
    public enum TenantRole
    {
        /// <summary>
        /// Tenant is an admin.
        /// </summary>
        Admin = 1,

        /// <summary>
        /// Tenant is a user.
        /// </summary>
        User = 2,
    }

    /// <summary>
    /// Enumerates the work items of a Ledger Validation request.
    /// </summary>
    public enum ValidationState
    {
        /// <summary>
        /// Validating if a GuidString can be converted to a Guid.
        /// </summary>
        ValidatingGuidStringAsGuid,

        /// <summary>
        /// Validating if the ledger is a SMEP ledger.
        /// </summary>
        ValidatingLedgerIsSMEP,

        /// <summary>
        /// Validating if the region code is valid.
        /// </summary>
        ValidatingRegionCode,

        /// <summary>
        /// Validating if serial number has the correct format.
        /// </summary>
        ValidatingSerialNumberFormat,

        /// <summary>
        /// Validating if serial number and region combination is valid.
        /// </summary>
        ValidatingSerialNumberAndRegionCombo,

        /// <summary>
        /// Validating if company display name exists in incoming request.
        /// </summary>
        ValidatingDisplayName,

        /// <summary>
        /// Validating if ledger exists in the target region.
        /// </summary>
        ValidatingLedgerExists,
        
        /// <summary>
        /// Validating if ledger status is suitable to be migrated over.
        /// </summary>
        ValidatingLedgerStatus,

        /// <summary>
        /// Validating if ledger migration state code is suitable to be migrated over.
        /// </summary>
        ValidatingMigrationStateCode,

        /// <summary>
        /// Validating if tenancy record exists for ledger.
        /// </summary>
        ValidatingTenancyExists,

        /// <summary>
        /// Validating user settings.
        /// </summary>
        ValidatingSettings,

        /// <summary>
        /// Validating ledger tenants.
        /// </summary>
        ValidatingTenants,

        /// <summary>
        /// Validating ledger product catalogue.
        /// </summary>
        ValidatingProductCatalogueId,

    }


    /// <summary>
    /// Enumerates the work items of a Ledger Validation request.
    /// </summary>
    public enum ValidationState2
    {
        /// <summary>
        /// Gets the combination cache entry using an Input Source Request Id.
        /// </summary>
        ValidatingRequestId,

        /// <summary>
        /// Validates requested Ledger Id's against the source region.
        /// </summary>
        ValidatingRegionCode,

        /// <summary>
        /// Validates the caller is entitled to the Ledger Id.
        /// </summary>
        ValidatingUsers,

        Completed,
    }
}

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts.ARL
{
    public enum ProductCode
    {
        Unknown,
        BusinessBasics = 10,
        Accounting = 20,
        AccountingPlus = 30,
        Premier = 50
    }
}
