/*
 * REST contract, extending IMutualSslSecuredServiceRest, for throttled upgrades: it processes a
 * batched upgrade posted as JSON, and lists elastic pool candidates and upgrade updates for a
 * target major and minor version read from the query string.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using System.ServiceModel;
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;
    using System.ServiceModel.Web;

    [ServiceContract]
    public interface IThrottledUpgradeServiceRest : IMutualSslSecuredServiceRest
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "/ProcessBatchUpgrade", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        BatchedUpgradeResponse ProcessBatchedUpgrade(BatchedUpgradeRequest request);

        /// <summary>
        /// Both the C# optional default and an omitted query value leave onlyReadyForAllocation
        /// false.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/GetThrottleUpgradeElasticPoolCandidates?MajorVersion={majorVersion}&MinorVersion={minorVersion}&OnlyReadyForAllocation={onlyReadyForAllocation}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        GetElasticPoolsResponse GetThrottleUpgradeElasticPoolCandidates(int majorVersion, int minorVersion, bool onlyReadyForAllocation = false);

        [OperationContract]
        [WebInvoke(UriTemplate = "/GetUpgradeUpdates?MajorVersion={majorVersion}&MinorVersion={minorVersion}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        GetUpgradeUpdatesResponse GetUpgradeUpdates(int majorVersion, int minorVersion);
    }
}
