/*
 * Carries a reply that pairs OperationStatusResponse's status fields with a client version and a
 * list of DecomServiceData entries. Each entry holds version strings, a data-centre location code,
 * its status text and a balanced service URL.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class DecomServiceResponse : OperationStatusResponse
    {
        [DataMember]
        public List<DecomServiceData> decomServiceData { set; get; }
        /// <summary>
        /// This ClientVersion is separate from the one on each entry, and nothing here keeps the
        /// two equal.
        /// </summary>
        [DataMember]
        public string ClientVersion { get; set; }
    }
    public class DecomServiceData
    {
        [DataMember]
        public string ClientVersion { set; get; }
        [DataMember]
        public string SchemaVersion { set; get; }
        [DataMember]
        public string DataCentreLocationCode { set; get; }
        [DataMember]
        public string ServiceLocationStatus { set; get; }
        [DataMember]
        public string BalancedServiceLocationUrl { set; get; }
    }
}
