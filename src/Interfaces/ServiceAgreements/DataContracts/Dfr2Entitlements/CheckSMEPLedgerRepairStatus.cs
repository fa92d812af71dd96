/*
 * Reports a ledger repair's status together with a blob container URI and a share access key, and
 * sends the status enum as its name string.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CheckSMEPLedgerRepairStatusResponse : OperationStatusResponse
    {
        [DataMember]
        public string BlobContainerURI { get; set; }
        [DataMember]
        public string BlobShareAccessKey { get; set; }
        /// <summary>
        /// This property is not a DataMember, so only SMEPRepairStatusString reaches the wire.
        /// </summary>
        public DFRStatus SMEPRepairStatus { get; set; }

        [DataMember(Name = "SMEPRepairStatus")]
        public string SMEPRepairStatusString
        {
            // Enum.GetName returns the constant's name, or null when the value matches no named
            // DFRStatus constant.
            get { return System.Enum.GetName(typeof(DFRStatus), SMEPRepairStatus); }
            private set { } //required for de-serialization
        }
    }
}
