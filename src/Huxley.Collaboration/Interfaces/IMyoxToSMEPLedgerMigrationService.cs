/*
 * REST contract, extending IMutualSslSecuredServiceRest, for migrating a Myox company file into an
 * SMEP ledger. The container and status lookups are GETs that read a correlation id and cdf guid
 * from the query string, and the status lookup also needs an operation id. BeginMigration instead
 * takes a request object in a POST body.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [System.ServiceModel.ServiceContract]
    public interface IMyoxToSMEPLedgerMigrationService : IMutualSslSecuredServiceRest
    {
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.Web.WebInvoke(UriTemplate = "/GetMigrationContainer?correlationId={correlationId}&cdfGuid={cdfGuid}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        GetMigrationContainerResponse GetMigrationContainer(string correlationId, string cdfGuid);

        [System.ServiceModel.OperationContract]
        [System.ServiceModel.Web.WebInvoke(UriTemplate = "/BeginMigration", Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        BeginMigrationResponse BeginMigration(BeginMigrationRequest request);

        /// <summary>
        /// Every id arrives as a raw string from the query string, so parsing and checking them is
        /// left to the implementation.
        /// </summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.Web.WebInvoke(UriTemplate = "/GetMigrationStatus?correlationId={correlationId}&cdfGuid={cdfGuid}&operationId={operationId}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        GetMigrationStatusResponse GetMigrationStatus(string correlationId, string cdfGuid, string operationId);
    }
}
