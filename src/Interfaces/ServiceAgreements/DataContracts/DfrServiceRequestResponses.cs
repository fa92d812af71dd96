/*
 * Reports a company file repair: the database name and the repair status, whose enum is written as
 * its name under the wire name RepairStatus.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CheckCompanyFileRepairStatusResponse : OperationStatusResponse
    {
        [DataMember]
        public string DatabaseName { get; set; }

        public DFRStatus RepairStatus { get; set; }

        [DataMember(Name = "RepairStatus")]
        public string RepairStatusString
        {
            get => System.Enum.GetName(typeof(DFRStatus), RepairStatus);
            private set { } //required for de-serialization
        }

        /// <summary>
        /// This property has no [DataMember], so CollaborationId is neither written to nor read
        /// from the serialized message.
        /// </summary>
        public System.Guid? CollaborationId { get; set; }
    }
}
