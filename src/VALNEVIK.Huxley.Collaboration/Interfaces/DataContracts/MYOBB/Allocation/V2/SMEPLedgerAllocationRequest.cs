using System.Collections.Generic;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts.MYOBB.Allocation.V2
{
    /// <summary> Primary User </summary>
    public class AllocationUser
    {
        /// <summary> The Primary user's ValnevikGuid </summary>
        public string IdentityId { get; set; }
        /// <summary> The Primary user's email </summary>
        public string Email { get; set; }
    }

    /// <summary> Allocation Primary User</summary>
    public class PrimaryUser : AllocationUser
    {
    }

    /// <summary> Allocation Secondary User</summary>
    public class SecondaryUser : AllocationUser
    {
        /// <summary> User's role </summary>
        public string Role { get; set; }
    }
    public class SMEPLedgerAllocationRequest : SMEPAllocationRequestBase
    {
        /// <summary> The Primary user's ValnevikGuid </summary>
        public PrimaryUser PrimaryUser { get; set; }

        /// <summary> The Secondary users </summary>
        public List<SecondaryUser> SecondaryUsers { get; set; }

        /// <summary> The TransactionId </summary>
        public string TransactionId { get; set; }
    }
}
