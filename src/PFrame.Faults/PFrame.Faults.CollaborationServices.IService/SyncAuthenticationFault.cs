/*
 * A sync fault that adds nothing to ValnevikSyncFault, whose string constructor only forwards its
 * message to the base.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class SyncAuthenticationFault : ValnevikSyncFault
    {
        public SyncAuthenticationFault() { }
        public SyncAuthenticationFault(string message) : base(message)
        {
        }
    }
}
