/*
 * Invitation notification naming the action, the file's Guid and serial number, the recipient, the
 * role and the sender's Guid. It uses the fixed contract namespace.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract(Namespace = "http://vendor.example/Collaboration/2011/03")]
    public class InvitationNotification : NotificationBase
    {
        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string CompanyFileUserName { get; set; }

        [DataMember]
        public Guid DataFileGuid { get; set; }

        [DataMember]
        public string Recipient { get; set; }

        [DataMember]
        public string Role { get; set; }

        /// <summary>
        /// The sender is a Guid while Recipient is a string, so the two sides of an invitation are
        /// identified differently.
        /// </summary>
        [DataMember]
        public Guid Sender { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }
    }
}
