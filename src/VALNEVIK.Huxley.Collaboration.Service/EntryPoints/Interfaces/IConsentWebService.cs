using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Exposes operations used by the Consent portal web application
    /// </summary>
    [ServiceContract]
    public interface IConsentWebService
    {
        /// <summary>
        /// Returns collaboration company file summaries (cloud company file reference, company file guid, serial #, company name)
        /// for the unique company files a specified user holds access to (owned or shared).
        /// </summary>
        /// <param name="userId">guid (user ID - pulled from IdURI claim) for user id for which to return
        /// company file summaries</param>
        /// <returns>Unique list of company files the user has access to (sorted by company file name)</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/GetUserCompanyFilesSummary/{userId}", ResponseFormat = WebMessageFormat.Json)]
        GetCompanyFileSummaryListResponse GetUserCompanyFilesSummary(string userId);
    }
}
