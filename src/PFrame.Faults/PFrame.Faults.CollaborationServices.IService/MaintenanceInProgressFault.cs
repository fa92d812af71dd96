using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // Summary:  If there is a point where maintenance mode is ACTIVE, and the client tries
    // to use various services.  This fault will be thrown indicating that the maintenance mode
    // is in operation.

    [Serializable]
    public class MaintenanceInProgressFault : ValnevikSyncFault
    {
        public MaintenanceInProgressFault() { }
        public MaintenanceInProgressFault(string message) : base(message)
        {
        }
    }
}
