using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [ServiceContract]

    public interface ICloudServiceRest
    {
        /// <summary>
        /// Create a new cloud CF via the REST service
        /// </summary>
        /// <param name="settings">CF settings: name, business reg no etc</param>
        /// <returns>trace id (GUID used for logging) and company file id</returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/NewCompanyFile", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        NewCompanyFileCreateResponse NewCompanyFile(NewCompanyFileSettingsRest settings);

        /// <summary>
        /// Check whether CF has been created in the cloud
        /// </summary>
        /// <param name="companyFileId">gets returned from NewCompanyFile()</param>
        /// <returns>true if created, else false</returns>
        [OperationContract]
        [WebGet(UriTemplate = "/NewCompanyFile/{companyFileId}", ResponseFormat = WebMessageFormat.Json)]
        NewCompanyFileCreatedResponse CheckCompanyFileCreated(string companyFileId);

        /// <summary>
        /// Start the file upload process, and return the info to start uploading.
        /// </summary>
        /// <param name="settings">Settings of the new company file</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/BeginUploadCompanyFile", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        CloudFileUploadInfo BeginUploadCompanyFile(NewCompanyFileSettingsRest settings);

        /// <summary>
        /// Called after file has been uploaded
        /// </summary>
        /// <param name="rowKey">row key of the upload</param>
        [OperationContract]
        [WebGet(UriTemplate = "/UploadFinished/{rowKey}", ResponseFormat = WebMessageFormat.Json)]
        UploadFinishedResponse UploadFinished(string rowKey);

        /// <summary>
        /// Update the status of the file upload
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "/UpdateUploadStatus", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void UpdateUploadStatus(FileUploadStatusRequest request);

        /// <summary>
        /// End file upload process after the upload was completed, if transfer fails don't call this
        /// </summary>
        /// <param name="request">filename and row key</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "/EndCompanyFileUpload", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void EndCompanyFileUpload(EndCompanyFileUploadRequest request);

        /// <summary>
        /// Log the upgrade of company files.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/LogMigration", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void LogUpgrade(UpgradeLogRest[] upgradeLog);

        [OperationContract]
        [WebGet(UriTemplate = "/AnyUnconfirmedCompanyFilesForSerialNumber/{serialNumber}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool AnyUnconfirmedCompanyFilesForSerialNumber(string serialNumber);
    }
}
