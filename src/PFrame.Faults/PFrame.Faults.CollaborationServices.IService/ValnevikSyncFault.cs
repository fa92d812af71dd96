/*
 * The base type for the sync faults, holding one message string. The KnownType attributes name
 * each derived fault so that a serializer expecting ValnevikSyncFault can also read and write
 * those subclasses, which means a new derived fault needs its own attribute there.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [Serializable]
    [KnownType(typeof(SyncAuthenticationFault))]
    [KnownType(typeof(SyncOnlineCompanyFileNotFoundFault))]
    [KnownType(typeof(UpgradeOrRestoreInProgressFault))]
    [KnownType(typeof(BackupInProgressFault))]
    [KnownType(typeof(SyncClientPollingThresholdExceededFault))]
    [KnownType(typeof(MaintenanceInProgressFault))]
    [KnownType(typeof(DataCenterOfflineFault))]
    public class ValnevikSyncFault
    {
        public string Message { get; set; }

        public ValnevikSyncFault() { }

        public ValnevikSyncFault(string message) { Message = message; }
    }
}
