using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Responsible for managing configuration / infrastructure operations
    /// </summary>
    [ServiceContract]
    public interface IConfigurationService
    {
        /// <summary>
        /// Request decommisioning the service instance
        /// </summary>
        /// <param name="decomServiceRequest">service ID</param>
        /// <returns>returns whether decom request was successful</returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/decomService", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        DecomServiceResponse DecomService(DecomServiceRequest decomServiceRequest);
    }
}
