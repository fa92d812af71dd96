using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Response object for the EndAllocateSlot service call.
    /// </summary>
    [DataContract]
    public class EndAllocateSlotResponse
    {
        /// <summary>
        /// Return status $EndAllocateSlotStatus (OK, LedgerNotFoundError, GeneralError)
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// The ID of a slot that was allocated.
        /// </summary>
        [DataMember]
        public long SlotId { get; set; }
        /// <summary>
        /// The name of a data centre in which the slot is allocated.
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }

        /// <summary>
        /// The server name of the allocated server.
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// The database container name of the allocated database container.
        /// </summary>
        [DataMember]
        public string ContainerName { get; set; }

        /// <summary>
        /// Database login for the allocated database container.
        /// </summary>
        [DataMember]
        public string ServerLogin { get; set; }

        /// <summary>
        /// Database password for the allocated database container.
        /// </summary>
        [DataMember]
        public string ServerPassword { get; set; }

        /// <summary>
        /// If the return Status was not OK, this variable contains the error description.
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// If the return Status was not OK, this variable contains the correlation / additional error information.
        /// </summary>
        [DataMember]
        public string ErrorDetail { get; set; }
        /// <summary>
        /// If the return Status was not OK, this variable contains the correlation / additional error code.
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }
    }
}
