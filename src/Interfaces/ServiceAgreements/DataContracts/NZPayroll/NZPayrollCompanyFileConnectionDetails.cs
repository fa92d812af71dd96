/*
 * Holds the schema name and connection string for an NZPayroll company file; both are serialized
 * data members, plain auto-properties with no checks.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="NZPayrollCompanyFileConnectionDetails" /> data contract.
    /// </summary>
    [DataContract]
    public class NZPayrollCompanyFileConnectionDetails
    {
        [DataMember]
        public string SchemaName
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
    }
}
