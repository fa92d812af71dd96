/*
 * REST contract, extending IMutualSslSecuredServiceRest, that pages through all databases by a
 * batch index and size read from the query string and answers in JSON.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    [ServiceContract]
    public interface IDatabaseMaintenanceServiceRest : IMutualSslSecuredServiceRest
    {
        [OperationContract]
        [WebGet(UriTemplate = "/databases?batchIndex={batchIndex}&batchSize={batchSize}", ResponseFormat = WebMessageFormat.Json)]
        GetAllDatabasesResponse GetAllDatabases(long batchIndex, int batchSize);
    }
}
