using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Cloud based service (RESTful) that allows users to look up company files.
    /// </summary>
    [ServiceContract]
    public interface ICompanyFileService
    {

        /// <summary>
        /// Gets a specified company file.
        /// </summary>
        /// <param name="companyFileId">A string representing the company file identifier.</param>
        /// <returns>Company file</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/companyFiles/{companyFileId}", ResponseFormat = WebMessageFormat.Json)]
        GetCompanyFileResponse GetCompanyFile(string companyFileId);

        /// <summary>
        /// Gets a batch of company files page by page.
        /// </summary>
        /// <param name="batchIndex">Int64 value representing the batch index - essentially the page number.</param>
        /// <param name="batchSize">Integer value representing the batch size - essentially the number of rows in page.</param>
        /// <returns> A batch of company files.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/companyFiles?batchIndex={batchIndex}&batchSize={batchSize}", ResponseFormat = WebMessageFormat.Json)]
        GetAllCompanyFilesResponse GetAllCompanyFiles(long batchIndex, int batchSize);

        /// <summary>
        /// Gets a list of company files given a user Id.
        /// </summary>
        /// <param name="userId">A string representing the user identifier.</param>
        /// <returns> A list of company files user is part of.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/companyFilesByUser/{userId}", ResponseFormat = WebMessageFormat.Json)]
        IList<CompanyFileByUserIdResponse> GetCompanyFilesByUserId(string userId);
    }
}
