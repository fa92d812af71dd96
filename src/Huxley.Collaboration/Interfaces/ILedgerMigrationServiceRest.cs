using System.ServiceModel;
using System.ServiceModel.Web;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    //Description:  The interface that is provided by the implementors of the MYOX to LedgerDB Migration Service.
    //              This is the interface used by the consumer to interact with the service.
    //              This is the RESTful version of the Migration Service.

    [ServiceContract]
    public interface ILedgerMigrationServiceRest : IMutualSslSecuredServiceRest
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "/GetLedgerStatus", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        GetLedgerStatusResponse GetLedgerStatus(GetLedgerStatusRequest request);
    }
}
