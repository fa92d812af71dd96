/*
 * Serializable status reply for an online backup request: the request's GUID and its status as
 * free text.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class OnlineBackupRequestStatusResponse
    {
        [DataMember]
        public Guid RequestId { get; set; }

        [DataMember]
        public string Status { get; set; }
    }
}
