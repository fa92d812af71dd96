using System;
using System.ServiceModel;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [ServiceContract]
    public interface IBsdCloudFileService
    {
        /// <summary>
        /// Determines whether the given serial number is valid for creating an online file.
        /// </summary>
        [OperationContract]
        bool CanCreateOnlineFilesForSerialNumber(string serialNo);

        /// <summary>
        /// This operation is only accessible from internal services.  Used by QA.
        /// Creates a company file in the cloud immediately.
        /// </summary>
        /// <param name="settings">Settings for the</param>
        /// <param name="cdfId">Id of the CDF to use (only applies to local portal files).</param>
        /// <param name="dataFileGuid">DataFile guid, or Guid.Empty to generate one.</param>
        [OperationContract]
        void MockCreateCompanyFile(NewCloudCompanyFileSettings settings, int cdfId, Guid dataFileGuid);
    }
}
