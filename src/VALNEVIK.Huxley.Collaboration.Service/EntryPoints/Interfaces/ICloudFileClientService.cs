/*
 * Declares the WCF SOAP contract through which accounting clients work with cloud company files:
 * listing and authorization, creation, upgrade, upload, invitations, version checks, backup and
 * restore. Long-running work is split into a Begin operation that returns a Guid and separate
 * Check or Is operations that take a Guid and report completion as a bool, some handing back a
 * further Guid through an out parameter. Each FaultContract names a typed fault the operation may
 * send, so clients can catch FaultException of that type instead of a general fault. The
 * type-level ServiceKnownType registers CreateCompanyFileFault for serialization across every
 * operation.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Cloud based service mimics the LAN services :- CFClient.CompanyFileService
    /// Contract of the service that is accessed by VALNEVIK Accounting clients. Includes company file operations
    /// (CRUD), backup / restore API and company file and online file authorization for users.
    /// </summary>
    [ServiceContract]
	[ServiceKnownType(typeof(CreateCompanyFileFault))]
	public interface ICloudFileClientService
	{
		/// <summary>
		/// Returns the logged on user for this connection, and their authorisation details for the specified data files.
		/// </summary>
		/// <param name="companyFileIdsToCheck">An array of guids.</param>
		[OperationContract]
        ValnevikUser GetLoggedOnUser(Guid[] companyFileIdsToCheck);

        [OperationContract]
        CloudFileDisplayInfo[] ListCompanyFiles();

        /// <summary>
        /// Besides CreateCompanyFileFault, declares DataCenterOfflineFault, so an offline data
        /// center reaches the client as its own fault type. The only result is a Guid; completion
        /// is reported through a separate call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CreateCompanyFileFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        Guid BeginCreateCompanyFile(NewCloudCompanyFileSettings settings, Version clientVersion, Version schemaVersion, string applicationLicenceXml);

        /// <summary>
        /// The out parameter travels back in the reply message and is nullable, so callers must
        /// check HasValue before using dataFileGuid.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CreateCompanyFileFault))]
        bool CheckCompanyFileCreated(Guid companyFileId, out Guid? dataFileGuid);

        /// <summary>
        /// Declares five typed faults covering a missing file, a state transition, an offline data
        /// center, an unknown version and an already upgraded file. A client that catches only one
        /// fault type will see the others as unhandled.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(CompanyFileUpgradingStateTransitionFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(VersionNotFoundFault))]
        [FaultContract(typeof(CompanyFileAlreadyUpgradedFault))]
        Guid BeginUpgradeCompanyFile(Guid companyFileId, string userName, string userPassword, Version schemaVersion, string applicationLicenceXml);

        /// <summary>
        /// Unlike CheckCompanyFileCreated, this check takes a second Guid, responseKey, of the same
        /// type that BeginUpgradeCompanyFile returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UpgradeCompanyFileFault))]
        bool CheckCompanyFileUpgraded(Guid companyFileId, Guid responseKey);

        /// <summary>
        /// The null default for cdfId applies only to callers compiled against this C# interface.
        /// Service metadata does not carry parameter defaults, so generated proxies must pass the
        /// argument explicitly.
        /// </summary>
        [OperationContract]
        bool CanCreateOnlineFilesForSerialNumber(string serialNo, int? cdfId = null);

        [OperationContract]
        [FaultContract(typeof(CreateCompanyFileFault))]
        bool ValidateCompanyFileCanBeMigratedForSerialNumber(string serialNo, int? cdfId = null);

        [OperationContract]
        string GetSerialNumberForCompanyFile(Guid companyFileId);

        [OperationContract]
        CompanyFileSubscriptionInfo GetSubscriptionInfoForCompanyFile(Guid companyFileId);

        /// <summary>
        /// Returns void, so a failed validation can only reach the client as a fault, typed here as
        /// CreateCompanyFileFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CreateCompanyFileFault))]
        void ValidateCompanyFileCanBeCreated(NewCloudCompanyFileSettings settings);

        /// <summary>
        /// No FaultContract is declared, so any failure reaches clients as a generic fault rather
        /// than a typed one.
        /// </summary>
        [OperationContract]
        CloudFileUploadInfo BeginUploadCompanyFile(NewCloudCompanyFileSettings settings, Version schemaVersion);

        [OperationContract]
        void UpdateUploadStatus(Guid rowKey);

        [OperationContract]
        void RegisterOnlineCompanyFile(Guid companyFileId);

        [OperationContract]
        bool IsUploadFinished(Guid rowKey);

        [OperationContract]
        bool HasAdminRole(Guid companyFileId);

        [OperationContract]
        SubscriptionUserRole GetCurrentUserRole(Guid companyFileId);

        /// <summary>
        /// Invitation and revocation share the same parameter list, with role passed as a string
        /// rather than as the SubscriptionUserRole type returned by GetCurrentUserRole.
        /// </summary>
        [OperationContract]
        void SendInvitationToUser(string recipient, string serialNumber, Guid dataFileGuid, string companyFileUserName, string role);

        [OperationContract]
        void RevokeUserInvitation(string recipient, string serialNumber, Guid dataFileGuid, string companyFileUserName, string role);

        [OperationContract]
        Version GetCompanyFileVersion(Guid companyFileId);

        /// <summary>
        /// Returns the DB_VERSION.VERSION_NUMBER for the specified client version
        /// </summary>
        /// <param name="clientVersion">VALNEVIK Accounting client version (eg. 2017.1)</param>
        /// <returns>int? if the client version is supported, null if not</returns>
        [OperationContract]
        int? GetSchemaVersion(string clientVersion);

        /// <summary>
        /// Returns service location traits based on the specified client version
        /// The traits allow for checking schema and other compatibilities
        /// </summary>
        /// <param name="clientVersion">VALNEVIK Accounting client version (eg. 2017.1)</param>
        /// <returns>Traits indicating supporting features and other version and environment specific details</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceLocationNotFoundFault))]
        ServiceLocationTraits GetServiceLocationTraits(string clientVersion);

        //new backup/restore

        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(AuthorizationFault))]
        Guid BeginPrepareCompanyFileBackup(Guid companyFileId, string password, Guid requestId = default(Guid));

        /// <summary>
        /// Declares four more faults than BeginPrepareCompanyFileBackup: offline data center,
        /// maintenance, an upgrade or restore in progress, and a backup in progress. As with that
        /// method, the requestId default exists only for direct C# callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(AuthorizationFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(MaintenanceInProgressFault))]
        [FaultContract(typeof(UpgradeOrRestoreInProgressFault))]
        [FaultContract(typeof(BackupInProgressFault))]
        Guid BeginPrepareCompanyFileOnlineBackup(Guid companyFileId, string name, Guid requestId = default(Guid));

        /// <summary>
        /// Shares its signature and fault list with CancelOnlineBackup; both take the company file
        /// id together with the request id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(AuthorizationFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(MaintenanceInProgressFault))]
        void CancelBackup(Guid companyFileId, Guid requestId);

        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(AuthorizationFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(MaintenanceInProgressFault))]
        void CancelOnlineBackup(Guid companyFileId, Guid requestId);

        /// <summary>
        /// Takes only requestId, so the request Guid alone identifies which backup is checked.
        /// Missing-file and authorization faults are still declared.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(AuthorizationFault))]
        CompanyFileBackupInfo CheckCompanyFileBackupReady(Guid requestId);

        /// <summary>
        /// Declares no faults and returns nothing, so the caller gets no typed signal about the
        /// outcome.
        /// </summary>
        [OperationContract]
        void EndPrepareCompanyFileBackup(Guid requestId);

        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        CompanyFileRestoreValidationInfo GetCompanyFileRestoreValidationInfo(Guid companyFileId);

        /// <summary>
        /// Unlike BeginRestoreCompanyFile, this operation declares
        /// CompanyFileAlreadyCheckedOutFault. BeginRestoreCompanyFile takes a containerId Guid
        /// alongside the company file id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CreateCompanyFileFault))]
        [FaultContract(typeof(CompanyFileAlreadyCheckedOutFault))]
        [FaultContract(typeof(UpgradeOrRestoreInProgressFault))]
        [FaultContract(typeof(MaintenanceInProgressFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(BackupInProgressFault))]
        ContainerInfo GetCompanyFileRestoreContainerInfo(Guid companyFileId);

        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(CreateCompanyFileFault))]
        [FaultContract(typeof(UpgradeOrRestoreInProgressFault))]
        [FaultContract(typeof(MaintenanceInProgressFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(BackupInProgressFault))]
        Guid BeginRestoreCompanyFile(Guid containerId, Guid companyFileId, string password);

        /// <summary>
        /// Declares seven faults, the union of the fault lists on
        /// GetCompanyFileRestoreContainerInfo and BeginRestoreCompanyFile. It identifies the source
        /// by an int backupId rather than by a container Guid.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(CreateCompanyFileFault))]
        [FaultContract(typeof(CompanyFileAlreadyCheckedOutFault))]
        [FaultContract(typeof(UpgradeOrRestoreInProgressFault))]
        [FaultContract(typeof(MaintenanceInProgressFault))]
        [FaultContract(typeof(DataCenterOfflineFault))]
        [FaultContract(typeof(BackupInProgressFault))]
        Guid BeginRestoreFromBackup(Guid companyFileId, int backupId);

        /// <summary>
        /// newCompanyFileId is a nullable out value, so callers must check it before use. The Guid
        /// argument here is named rowKey.
        /// </summary>
        [OperationContract]
        bool IsRestoreFinished(Guid rowKey, out Guid? newCompanyFileId);

        /// <summary>
        /// Same shape as IsRestoreFinished, but the Guid argument is named operationId.
        /// </summary>
        [OperationContract]
        bool IsOnlineRestoreFinished(Guid operationId, out Guid? newCompanyFileId);

        /// <summary>
        /// The company file id comes back as a string, not a Guid, so callers that need a Guid must
        /// parse it.
        /// </summary>
        [OperationContract]
        string GetCompanyFileIdByDataFileGuid(Guid dataFileGuid);

        [OperationContract]
        EntitlementStatus GetEntitlementStatus(Guid companyFileId);

        /// <summary>
        /// The result is a plain int day count rather than a date.
        /// </summary>
        [OperationContract]
        int CalculateDaysFromGracePeriod(Guid companyFileId);

        /// <summary>
        /// Logged-on users come back as a single string, not as an array.
        /// </summary>
        [OperationContract]
        string GetCompanyFileUsersLoggedOn(Guid companyFileId);

        [OperationContract]
        void UpdateCompanyFileCompanyName(Guid companyFileId, string companyName);

        [OperationContract]
        bool AnyUnconfirmedCompanyFilesForSerialNumber(string serialNumber);

        [OperationContract]
        bool IsClientVersionSupported(string clientVersion);

        /// <summary>
        /// Keyed by dataFileGuid rather than companyFileId, yet it declares
        /// CompanyFileNotFoundFault like the id-keyed operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        OnlineBackupEntry[] ListOnlineBackups(Guid dataFileGuid);

        /// <summary>
        /// Returns current status of online backup request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CompanyFileNotFoundFault))]
        [FaultContract(typeof(AuthorizationFault))]
        OnlineBackupRequestStatusResponse GetOnlineBackupRequestStatus(Guid requestId);
	}
}
