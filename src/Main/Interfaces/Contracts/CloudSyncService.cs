/*
 * WCF service contract for syncing a company data file with the cloud through jobs on the server
 * that are identified by a GUID. BeginSync returns JobMetadata, and its JobId is the key that
 * GetKnowledge, PrepareDownload, GetChangeBatchData, DownloadBatch, ApplyChanges, GetStatistics,
 * GetFailure, QueryJob and EndSync all take. SessionMode.NotAllowed means no WCF session links
 * these calls, so that job ID is the only state carried from one call to the next.
 */
using System;
using System.ServiceModel;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [ServiceContract(Namespace = "http://www.valnevik.com/cirrus/servicecontracts/2011/01",
        SessionMode = SessionMode.NotAllowed)]
    public interface ICloudSyncService
    {
        [OperationContract]
        Guid Provision(Guid database);

        [OperationContract]
        bool IsProvisioned(Guid database);

        [OperationContract]
        JobStatus QueryJob(Guid jobId);

        /// <summary>
        /// This is the only operation that declares ValnevikSyncFault, so it is the only one whose
        /// typed fault a client can catch as FaultException&lt;ValnevikSyncFault&gt;.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValnevikSyncFault))]
        JobMetadata BeginSync(Guid companyFileId, Guid dataFileGuid, Guid peerId);

        [OperationContract]
        RemoteKnowledge GetKnowledge(Guid jobId);

        [OperationContract]
        void PrepareDownload(Guid jobId, byte[] destinationKnowledge, uint batchSize);

        [OperationContract]
        ChangeBatchData GetChangeBatchData(Guid jobId);

        [OperationContract]
        void EndSync(Guid jobId);

        [OperationContract]
        byte[] DownloadBatch(Guid jobId ,string batchName);

        [OperationContract]
        void ApplyChanges(Guid jobId, byte[] context, string[] batches);

        [OperationContract]
        ChangeStatistics GetStatistics(Guid jobId);

        [OperationContract]
        JobFailure GetFailure(Guid jobId);

        [OperationContract]
        Guid Reprovision(Guid database);
    }
}
