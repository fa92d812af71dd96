/*
 * Public REST contract, not extending the mutual-SSL contract, that lists a user's company files
 * and returns display details for one company file, both as JSON GETs.
 */
using System.ServiceModel;

using System.ServiceModel.Web;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    [ServiceContract]
    public interface IPublicAPIService
    {
        [OperationContract]
        [WebGet(UriTemplate = "/GetUserCompanyFiles/{userId}", ResponseFormat = WebMessageFormat.Json)]
        GetPublicAPICompanyFileListResponse GetUserCompanyFiles(string userId);

        /// <summary>
        /// The file id is a path segment while the user id comes from the query string, and both
        /// arrive as strings.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/CompanyFile/{companyFileId}?userId={userIdString}", ResponseFormat = WebMessageFormat.Json)]
        PublicApiCloudFileDisplayInfo CompanyFile(string companyFileId, string userIdString);
    }
}
