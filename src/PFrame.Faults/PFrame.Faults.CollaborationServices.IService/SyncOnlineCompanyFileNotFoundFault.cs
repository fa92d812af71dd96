/*
 * A sync fault that adds no members, listed by ValnevikSyncFault as a known type so it can be sent
 * as that base type.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class SyncOnlineCompanyFileNotFoundFault : ValnevikSyncFault
    {
        public SyncOnlineCompanyFileNotFoundFault() { }
        public SyncOnlineCompanyFileNotFoundFault(string message) : base(message)
        {
        }
    }
}
