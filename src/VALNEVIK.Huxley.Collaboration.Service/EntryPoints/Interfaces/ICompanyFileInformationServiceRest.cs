using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Exposes company file details to cloud services
    /// </summary>
    [ServiceContract]
    public interface ICompanyFileInformationServiceRest : IMutualSslSecuredServiceRest
    {

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/GetBusinessList?userid={userId}", ResponseFormat = WebMessageFormat.Json)]
        GetBusinessListResponse GetBusinessList(string userId);


        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/GetCompanyFileLocation?cdfguid={cdfguid}", ResponseFormat = WebMessageFormat.Json)]
        GetCompanyFileLocationResponse GetCompanyFileLocation(string cdfguid);

        /// <summary>
        /// Updates the company name for a specified company file
        /// </summary>
        /// <param name="request">company file guid and company name</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/UpdateCompanyFileCompanyName", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        UpdateCompanyFileCompanyNameResponse UpdateCompanyFileCompanyName(UpdateCompanyFileCompanyNameRequest request);

        /// <summary>
        /// Gets the company file connection details(data file guid and  version) for a specified company file
        /// </summary>
        /// <param name="request">  company file connection details(data file guid and  version)</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/GetCompanyFileConnectionDetails", ResponseFormat = WebMessageFormat.Json)]
        GetCompanyFileConnectionDetailsResponse GetCompanyFileConnectionDetails(GetCompanyFileConnectionDetailsRequest request);

        /// <summary>
        /// Gets the company file connection details(data file guid, version and schema version) for a specified NZ payroll company file
        /// </summary>
        /// <param name="request"> NZ payroll company file connection details(data file guid,  version and schema version)</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/GetNZPayrollSchemaConnectionDetails", ResponseFormat = WebMessageFormat.Json)]
        GetNZPayrollSchemaConnectionDetailsResponse GetNZPayrollSchemaConnectionDetails(GetNZPayrollSchemaConnectionDetailsRequest request);
        
        
        /// <summary>
        /// Perform a Demand Upgrade
        /// </summary>
        /// <param name="request">company file guid and compatibilty level version</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/UpgradeCompanyFile", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        OnDemandUpgradeCompanyFileResponse UpgradeCompanyFile(OnDemandUpgradeCompanyFileRequest request);

        /// <summary>
        /// Gets the company filestatus
        /// </summary>
        /// <param name="dataFileGuid">data file guid of file</param>
        /// <returns> CompanyFileStatusResponse holding if file is locked and current state of the file</returns>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/GetCompanyFileStatus?dataFileGuid={dataFileGuid}", ResponseFormat = WebMessageFormat.Json)]
        CompanyFileStatusResponse GetCompanyFileStatus(string dataFileGuid);
    }
}
