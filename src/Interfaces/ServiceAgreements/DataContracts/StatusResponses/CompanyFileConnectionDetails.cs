/*
 * Connection details for one company data file: its GUID as a string, a connection string, a
 * product definition id and UI access flags, all serialized as data members. The same id and flags
 * fields also appear on GetCompanyFileListResponse.CompanyFile, where the file id is a Guid
 * instead.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="CompanyFileConnectionDetails" /> data contract.
    /// </summary>
    [DataContract]
    public class CompanyFileConnectionDetails
    {
        [DataMember]
        public string CompanyDataFileGuid
        {
            get;
            set;
        }

        [DataMember]
        public string ConnectionString
        {
            get;
            set;
        }

        [DataMember]
        public int ProductDefinitionId
        {
            get;
            set;
        }

        [DataMember]
        public int UIAccessFlags
        {
            get;
            set;
        }
    }
}
