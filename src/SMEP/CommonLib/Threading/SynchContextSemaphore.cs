/*
 * Semaphore-based gate that admits up to a set number of threads at once, until ReleaseAll opens
 * it for good.
 */
using System;
using System.Threading;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    internal class SynchContextSemaphore : ISynchronizationContextBehaviour
    {
        private SemaphoreSlim _lock;
        private volatile bool _enabled; 

        public SynchContextSemaphore(int workerThreadNumbers)
        {
            // No maximum count is given, so the semaphore's ceiling is int.MaxValue.
            _lock = new SemaphoreSlim(workerThreadNumbers);
            _enabled = true;
        }

        public void Wait()
        {
            if (_enabled) _lock.Wait();
        }

        public void ReleaseOne()
        {
            if (_enabled) _lock.Release();
        }

        public void Dispose()
        {
            _lock.Dispose();
            _lock = null;
            GC.SuppressFinalize(this);
        }

        public void ReleaseAll()
        {
            // Raising the count to int.MaxValue frees all current waiters; with a count of 1, for
            // example, it releases int.MaxValue - 1. After that, the cleared flag turns Wait and
            // ReleaseOne into no-ops.
            if (_enabled) _lock.Release(int.MaxValue - _lock.CurrentCount); // let every waiting thread go
            _enabled = false; // disable everything
        }
    }
}
