/*
 * Flags and status gathered before a company file restore: the caller's admin rights, whether the
 * file and its entitlement are active, and who is logged on.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CompanyFileRestoreValidationInfo
    {
        [DataMember]
        public bool HasAnyAdminRole { get; set; }

        [DataMember]
        public bool IsAdminToCompanyFile { get; set; }

        [DataMember]
        public bool IsCompanyFileActive { get; set; }

        [DataMember]
        public bool IsEntitlementActive { get; set; }

        /// <summary>
        /// Holds all logged-on users in one string rather than a collection, so any separator
        /// format is decided by whoever fills it.
        /// </summary>
        [DataMember]
        public string LoggedOnUsers { get; set; }

        [DataMember]
        public CompanyFileStatus CompanyFileStatus { get; set; }
    }
}
