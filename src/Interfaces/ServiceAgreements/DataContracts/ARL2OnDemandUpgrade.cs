/*
 * Request to move one company data file, identified by its GUID string, to a target schema version
 * for a user.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class OnDemandUpgradeCompanyFileRequest
    {
        [DataMember]
        public string CompanyDataFileGuid { get; set; }

        [DataMember]
        public int TargetSchemaVersion { get; set; }

        [DataMember]
        public string MyDotUser { get; set; }
    }
}
