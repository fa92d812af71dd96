/*
 * REST contract with a single POST operation that provisions SMEP ledgers and returns JSON; it
 * does not extend IMutualSslSecuredServiceRest.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [ServiceContract]
    public interface ILedgerMigrationServiceDan
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "/ProvisionSMEPLedgers", Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        ProvisionSMEPLedgersResponse ProvisionSMEPLedgers(ProvisionSMEPLedgersRequest request);
    }
}
