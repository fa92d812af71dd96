/*
 * Subscription roles; Unauthorised is 0, so an unset role reads as Unauthorised.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum SubscriptionUserRole
    {
        Unauthorised,
        User,
        UserAdministrator
    }
}
