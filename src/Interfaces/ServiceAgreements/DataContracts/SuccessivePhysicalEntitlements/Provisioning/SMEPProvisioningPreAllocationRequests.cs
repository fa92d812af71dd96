/*
 * Asks how many allocations remain for a region code and an elastic pool type, tagged with a
 * request id and a client version. The response adds that count to OperationStatusResponse.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetRemainingAllocationsRequest
    {
        [DataMember]
        public string RequestId { get; set; }

        [DataMember]
        public string ClientVersion { get; set; }

        [DataMember]
        public int RegionCode { get; set; }

        [DataMember]
        public int ElasticPoolTypeId { get; set; }
    }

    [DataContract]
    public class GetRemainingAllocationsResponse: OperationStatusResponse
    {
        [DataMember]
        public int RemainingAllocations { get; set; }
    }
}
