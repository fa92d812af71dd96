using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // Summary:  If the client has noticed through a poll the datafilestate to be in various upgrade 
    // modes or in restore, and the client then initiates a download, then this faults will be thrown 
    // indicating upgrade/restore is in process.  The client should then prompt the user that this is the 
    // case and leave things alone.
    [Serializable]
    public class UpgradeOrRestoreInProgressFault :ValnevikSyncFault
    {
        public UpgradeOrRestoreInProgressFault() { }
        public UpgradeOrRestoreInProgressFault(string message) : base(message)
        {            
        }
    }
}
