/*
 * One row of a user's business list, keyed by the company file's Guid.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Contains company file entry details for a user's authorized
    /// list of businesses 
    /// </summary>
    [DataContract]
    public class GetBusinessListEntry
    {
        [DataMember]
        public Guid DataFileId { get; set; }

        [DataMember]
        public string BusinessName { get; set; }

        [DataMember]
        public int ProductLevel { get; set; }

        /// <summary>
        /// SubscriptionStatus and CompanyFileStatus are sent as raw integers, so both sides must
        /// agree on what each number means.
        /// </summary>
        [DataMember]
        public int SubscriptionStatus { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public int CompanyFileStatus { get; set; }

        [DataMember]
        public string DisplayName { get; set; }
    }
}
