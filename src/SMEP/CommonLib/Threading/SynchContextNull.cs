/*
 * A synchronization behaviour that does nothing: Wait returns at once and releases are no-ops, so
 * workers never block.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    internal class SynchContextNull : ISynchronizationContextBehaviour
    {
        public void Wait()
        {
        }

        public void ReleaseOne()
        {
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        public void ReleaseAll()
        {
        }
    }
}
