/*
 * Migration-start response that extends the shared migration status fields with an operation id.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class BeginMigrationResponse : MyoxToSMEPLedgerMigrationOperationStatusResponse
    {
        [DataMember]
        public string OperationId { get; set; }
    }
}
