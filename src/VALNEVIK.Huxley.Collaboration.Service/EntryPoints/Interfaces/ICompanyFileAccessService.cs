using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Service providing essential details of a company file
    /// </summary>
    [ServiceContract]
    public interface ICompanyFileAccessService
    {
        /// <summary>
        /// Returns collaboration company file metadata (connection info) for the specified company file ID
        /// </summary>
        /// <param name="companyFileId">guid (company file id) for which to retrieve info</param>
        /// <returns>Company file guid, version #, environment (Live|UAT), cloud update worker brokered service end point URI</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/CompanyFileConnectionDetails/{companyFileId}", ResponseFormat = WebMessageFormat.Json)]
        CompanyFileConnectionDetails GetCompanyFileConnectionDetails(string companyFileId);

        /// <summary>
        /// Returns collaboration company file metadata (connection info) for the specified company file ID
        /// </summary>
        /// <param name="companyFileId">guid (company file id) for which to retrieve info</param>
        /// <returns>Company file guid, version #, environment (Live|UAT), cloud update worker brokered service end point URI</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/CompanyFileConnectionDetails?companyFileId={companyFileId}", ResponseFormat = WebMessageFormat.Json)]
        CompanyFileConnectionDetails GetCompanyFileConnectionDetailsQuery(string companyFileId);

        /// <summary>
        /// Returns the company files in the pool following the specified one
        /// </summary>
        /// <param name="poolIdStr">The previous poolId of the CFS service</param>
        /// <param name="schemaVersionStr">schema version of the file to search</param>
        [OperationContract]
        [WebGet(UriTemplate = "/CompanyFileList?prevPageId={poolIdStr}&schemaVersion={schemaVersionStr}", ResponseFormat = WebMessageFormat.Json)]
        GetCompanyFileListResponse GetCompanyFileListInNextPool(string poolIdStr, string schemaVersionStr);

        /// <summary>
        /// Returns NZ Payroll collaboration company file metadata (connection info) for the specified company file ID
        /// </summary>
        /// <param name="companyFileId">guid (company file id) for which to retrieve info</param>
        /// <returns>Company file guid, version #, environment (Live|UAT), cloud update worker brokered service end point URI</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/GetNZPayrollSchemaConnectionDetailsQuery/{companyFileId}", ResponseFormat = WebMessageFormat.Json)]
        NZPayrollCompanyFileConnectionDetails GetNZPayrollSchemaConnectionDetailsQuery(string companyFileId);
    }
}
