/*
 * Service contract that sends diagnostic data of a requested byte size down and accepts diagnostic
 * data back up.
 */
using System.ServiceModel;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [ServiceContract]
    public interface ICloudDiagnosticsService
    {
        [OperationContract]
        CloudDiagnosticsData DownloadData(int payloadSizeBytes);

        [OperationContract]
        void UploadData(CloudDiagnosticsData data);
    }
}
