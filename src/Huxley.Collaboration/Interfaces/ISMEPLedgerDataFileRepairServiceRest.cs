using System.ServiceModel;
using System.ServiceModel.Web;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    //Description:  The interface that is provided by the implementors of the SMEPLedger DataFileRepairService.
    //              This is the interface used by the consumer to interact with the service.

    // Note: 
    // Please maintain the definition order as follows for consistency with the implementor: 
    // beginDataFileRepairForSMEPLedger
    // beginCompanyFileRepair
    // cleanUpSMEPLedgerAfterRepair  
    // checkSMEPLedgerRepairStatus
    // checkCompanyFileRepairStatus

    [ServiceContract]
    public interface ISMEPLedgerDataFileRepairServiceRest : IMutualSslSecuredServiceRest
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "/BeginDataFileRepairForSMEPLedger?cdfguid={cdfguid}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        BeginDataFileRepairForSMEPLedgerResponse BeginDataFileRepairForSMEPLedger(string cdfguid);

        [OperationContract]
        [WebInvoke(UriTemplate = "/BeginCompanyFileRepair?cdfguid={cdfguid}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        BeginCompanyFileRepairResponse BeginCompanyFileRepair(string cdfguid);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CleanUpSMEPLedgerAfterRepair?cdfguid={cdfguid}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        CleanUpSMEPLedgerAfterRepairResponse CleanUpSMEPLedgerAfterRepair(string cdfguid);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CheckSMEPLedgerRepairStatus?cdfguid={cdfguid}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        CheckSMEPLedgerRepairStatusResponse CheckSMEPLedgerRepairStatus(string cdfguid);

        [OperationContract]
        [WebInvoke(UriTemplate = "/CheckCompanyFileRepairStatus?cdfguid={cdfguid}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        CheckCompanyFileRepairStatusResponse CheckCompanyFileRepairStatus(string cdfguid);
    }
}
