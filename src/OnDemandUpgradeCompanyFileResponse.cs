using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Response result from on-demand company file upgrade
    /// </summary>
    public class OnDemandUpgradeCompanyFileResponse : CompanyFileStatusResponse
    {
        /// <summary>
        /// Number of previous attempts to upgrade this CompanyFile. When 0 the user will not be told about this company file upgrade failure.
        /// Set only when the state is CompanyFileUpgradeFailedUnretriable
        /// </summary>
        [DataMember]
        public int? PreviousAttempt { get; set; }
    }
}
