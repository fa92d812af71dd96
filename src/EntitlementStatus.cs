/*
 * Entitlement states with implicit values, Unknown being 0 and the default.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum EntitlementStatus
    {
        Unknown,
        Active,
        Suspended,
        Cancelled,
        Arrears,
        Pending,
        Expired,
        Deleted,
    }
}
