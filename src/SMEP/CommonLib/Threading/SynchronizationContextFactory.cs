/*
 * Chooses a synchronization behaviour by worker count: int.MaxValue gets the no-op context,
 * exactly one worker gets the single-thread context, and other counts get a semaphore-backed
 * context.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public static class SynchronizationContextFactory
    {
        public static ISynchronizationContextBehaviour CreateMultiThread()
        {
            return new SynchContextNull(); // essentially an infinite semaphore
        }

        public static ISynchronizationContextBehaviour CreateMultiThread(int workerCount)
        {
            // Zero passes this check and reaches SynchContextSemaphore(0). For example, 4 yields
            // SynchContextSemaphore(4), while -1 throws.
            if (workerCount < 0) throw new ArgumentOutOfRangeException(nameof(workerCount));

            if (workerCount == int.MaxValue)
                return CreateMultiThread();
            
            if (workerCount == 1)
                return CreateSingleThread();
            
            return new SynchContextSemaphore(workerCount);
        }

        public static ISynchronizationContextBehaviour CreateSingleThread()
        {
            return new SynchContextSingleThread();
        }
    }
}
