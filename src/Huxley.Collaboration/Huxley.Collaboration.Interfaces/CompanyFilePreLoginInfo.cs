namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Contains information about a company file that cannot be accessed.  Can be used either because a valid login has not yet been 
    /// established (pre-login scenario) or because the user doesn't have a valid entitlement 
    /// </summary>
    public class CompanyFilePreLoginInfo
    {
        public CompanyFileAvailability CompanyFileAvailability { get; private set; }

        public bool? IsEntitlementActive { get; private set; }

        public CompanyFilePreLoginInfo(CompanyFileAvailability companyFileAvailability, bool? isEntitlementActive)
        {
            CompanyFileAvailability = companyFileAvailability;
            IsEntitlementActive = isEntitlementActive;
        }
    }
}
