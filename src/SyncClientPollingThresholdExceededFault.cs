/*
 * Fault raised when a sync client exceeds a polling threshold. Both constructors defer to
 * ValnevikSyncFault, the second forwarding its message.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class SyncClientPollingThresholdExceededFault : ValnevikSyncFault
    {
        public SyncClientPollingThresholdExceededFault()
        {
        }

        public SyncClientPollingThresholdExceededFault(string message) : base(message)
        {
        }
    }
}
