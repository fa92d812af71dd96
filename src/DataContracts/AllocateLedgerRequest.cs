/*
 * Serializable request to allocate a ledger for a region, with a display name and a list of tenant
 * settings, keyed by a request id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class AllocateLedgerRequest
    {
        [DataMember]
        public string RequestId { get; set; }

        [DataMember]
        public int RegionCode { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public IList<TenantSettings> Tenants { get; set; }

        /// <summary>
        /// Builds a log-friendly fragment. For RequestId "abc" it returns RequestId = 'abc', and a
        /// null id yields empty quotes because string concatenation treats null as empty.
        /// </summary>
        public string GetRequestIdString()
        {
            return "RequestId = '" + this.RequestId + "'";
        }
    }
}
