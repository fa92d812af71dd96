/*
 * Reasons a company file upgrade is refused, with None at 0 for no fault.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum UpgradeCompanyFileFault
    {
        None,
        SubscriptionNotActive,
        SubscriptionSuspended
    }
}
