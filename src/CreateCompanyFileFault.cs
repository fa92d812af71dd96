/*
 * Reasons a company file creation can fail. None is explicitly 0, and the following members count
 * up from 1.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum CreateCompanyFileFault
    {
        None = 0,
        InvalidSerialNumber,
        SerialNumberNotAssociatedWithUser,
        UserNotSubscriptionAdmin,
        SubscriptionNotActive,
        InsufficientEntitlements,
        DuplicateDisplayName,
        CreateCurrentlyUnderway,
        SubscriptionSuspended,
        ActivationFailed,
        InvalidSerialNumberForComplianceRegion,
    }
}
