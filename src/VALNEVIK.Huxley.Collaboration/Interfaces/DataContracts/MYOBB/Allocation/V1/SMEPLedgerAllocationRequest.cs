using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts.MYOBB.Allocation.V1
{
    public class SMEPLedgerAllocationRequest : SMEPAllocationRequestBase
    {
        /// <summary> The Primary user's ValnevikGuid </summary>
        public Guid MyDotUserGuid { get; set; }
    }
}
