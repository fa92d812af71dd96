/*
 * REST contract, extending IMutualSslSecuredServiceRest, for SQL server capacity: registering a
 * server instance together with an elastic pool, listing instances, reporting remaining
 * allocations, and counting server usage per Azure subscription. The first three operations are
 * JSON POSTs that take a request object; the last is a GET with no parameters.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    [ServiceContract]
    public interface ISqlServerManagerServiceRest : IMutualSslSecuredServiceRest
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "/AddServerInstanceAndElasticPool", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        AddSqlInstanceResponse AddServerInstanceAndElasticPool(AddSqlInstanceRequest request);

        [OperationContract]
        [WebInvoke(UriTemplate = "/GetServerInstanceList", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        GetServerInstanceListResponse GetServerInstanceList(GetServerInstanceListRequest request);

        [OperationContract]
        [WebInvoke(UriTemplate = "/GetRemainingAllocations", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        GetRemainingAllocationsResponse GetRemainingAllocations(GetRemainingAllocationsRequest request);

        /// <summary>
        /// Returns a bare read-only dictionary rather than a response wrapper, so the reply carries
        /// no status or error fields.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetServerUsageByAzureSubscription", ResponseFormat = WebMessageFormat.Json)]
        IReadOnlyDictionary<string, int> GetServerUsageByAzureSubscription();
    }
}
