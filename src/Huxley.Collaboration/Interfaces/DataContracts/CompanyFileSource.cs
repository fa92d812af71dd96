using System.Linq;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum CompanyFileSource
    {
        /// <summary>
        /// the company file is from old AccountRight
        /// </summary>
        AccountRight = 0,

        /// <summary>
        /// the company file is from onboarding/datamigration
        /// </summary>
        Onboarding = 1,

        /// <summary>
        /// the company file is from my.valnevik driven by referral(deprecated)
        /// </summary>
        MyDotReferral = 2,

        /// <summary>
        /// the company file is from the new partner dashboard
        /// </summary>
        PartnerDashboard = 3
    }
}
