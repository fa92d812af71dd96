/*
 * Single-slot gate: a semaphore with a count of 1 lets one thread run at a time, until ReleaseAll
 * frees every waiter and turns off further waiting.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    internal class SynchContextSingleThread : ISynchronizationContextBehaviour
    {
        private readonly System.Threading.SemaphoreSlim _synchRoot = new System.Threading.SemaphoreSlim(1);
        private volatile bool _enabled = true;

        public void Wait()
        {
            if (_enabled) _synchRoot.Wait();
        }

        public void ReleaseOne()
        {
            if (_enabled) _synchRoot.Release();
        }

        public void Dispose()
        {
        }

        public void ReleaseAll()
        {
            // No maximum count was set, so this release lifts the count to int.MaxValue; from a
            // count of 0, for example, it releases int.MaxValue.
            if (_enabled) _synchRoot.Release(int.MaxValue - _synchRoot.CurrentCount); // let every waiting thread go
            _enabled = false; // disable everything
        }
    }
}
