/*
 * Base for migration requests, carrying the data file GUID and a correlation id, both as strings.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class MyoxToSMEPLedgerMigrationRequestBase
    {
        [DataMember]
        public string DataFileGuid { get; set; }

        [DataMember]
        public string CorrelationId { get; set; }
    }
}
