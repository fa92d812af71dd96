/*
 * Serializable summary of a company file found for a user: id, company and display names, serial
 * number and a free-text status. The id is nullable, so a message can carry no file id at all.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CompanyFileByUserIdResponse
    {
        [DataMember]
        public Guid? CompanyFileId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string Status { get; set; }
    }
}
