using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // Summary:  This fault will be thrown indicating that the backup for the online
    // datafiles is in progress and so indicates that upload cannot proceed.

    [Serializable]
    public class BackupInProgressFault : ValnevikSyncFault
    {
        public BackupInProgressFault() { }
        public BackupInProgressFault(string message) : base(message)
        {            
        }
    }
}
