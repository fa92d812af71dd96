using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts.MYOBB.Allocation
{
    public class SMEPAllocationRequestBase
    {
        /// <summary> The MessageId </summary>
        public Guid MessageId { get; set; }

        /// <summary>
        /// The Guid of the DataFile to be created.
        /// </summary>
        public Guid DataFileGuid { get; set; }

        /// <summary> The File Serial Number </summary>
        public string SerialNumber { get; set; }

        /// <summary> The File Name </summary>
        public string CompanyName { get; set; }

        /// <summary> The ID of the product </summary>
        public int ProductCatalogueId { get; set; }

        /// <summary> Tenancy status of the file on creation </summary>
        public int TenancyStatus { get; set; }

        /// <summary> True if sent to Ledger Pool.  False if sent to Buffer Pool, ineffective if ReplenishPool = false </summary>
        public bool Replenish { get; set; }

        public string SourceInitiative { get; set; }

        /// <summary> The CorrelationId GUID </summary>
        public string CorrelationId { get; set; }

        /// <summary> The RequestId </summary>
        public string RequestId { get; set; }
    }
}
