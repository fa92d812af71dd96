/*
 * Entitlement change notification under a fixed contract namespace. It is turned to and from bytes
 * through NotificationBase.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract(Namespace = "http://vendor.example/Collaboration/2011/03")]
    public class EntitlementNotification : NotificationBase
    {
        [DataMember]
        public string Action { get; set; }
        /// <summary>
        /// Declared as short, so only CdfId values from -32768 to 32767 fit here, unlike the int
        /// CdfId on CloudFile.
        /// </summary>
        [DataMember]
        public short CdfId { get; set; }
        [DataMember]
        public string EntitlementId { get; set; }
        [DataMember]
        public Guid ValnevikUserGuid { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string CdfSource { get; set; }
        /// <summary>
        /// Nullable, so a notification can omit the correlation Guid entirely.
        /// </summary>
        [DataMember]
        public Guid? CorrelationId { get; set; }
    }
}
