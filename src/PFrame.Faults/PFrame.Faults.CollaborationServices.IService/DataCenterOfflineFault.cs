/*
 * A sync fault with no members of its own, whose message is stored in the inherited Message
 * property.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [Serializable]
    public class DataCenterOfflineFault : ValnevikSyncFault
    {
        public DataCenterOfflineFault() { }
        public DataCenterOfflineFault(string message) : base(message)
        {
        }
    }
}
