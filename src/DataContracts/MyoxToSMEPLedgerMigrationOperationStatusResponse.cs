/*
 * Base for migration responses: the data file GUID as a string, a success flag, and an error
 * message and detail. Derived responses add their own members to these.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class MyoxToSMEPLedgerMigrationOperationStatusResponse
    {
        [DataMember]
        public string DataFileGuid { get; set; }

        [DataMember]
        public bool RequestSucceeded { get; set; }

        [DataMember]
        public string RequestErrorMessage { get; set; }

        [DataMember]
        public string RequestErrorDetail { get; set; }
    }
}
