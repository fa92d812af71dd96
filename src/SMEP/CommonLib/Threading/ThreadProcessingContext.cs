using System;
using System.Diagnostics;
using System.Threading;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// Gates work through an ISynchronizationContextBehaviour; CancelAll frees all waiters and
    /// skips any work not yet started.
    /// </summary>
    public abstract class ThreadProcessingContext
    {
        private ISynchronizationContextBehaviour _synchContext;
        private volatile bool _releaseAndCancelAll = false;

        /// <summary>
        /// A synchronisation context to allow for different behaviours such as single-threaded execution or parallel execution.
        /// Use <see cref="SynchronizationContextFactory"/> to initialise instances.
        /// </summary>
        // It is impossible to switch the synch context when the threads are still running, because of the resource disposals
        protected ISynchronizationContextBehaviour SynchContext
        {
            get { return _synchContext; }
            set { SetSynchronizationBehaviour(value); }
        }

        protected void SetSynchronizationBehaviour(ISynchronizationContextBehaviour synchContext)
        {
            if (synchContext == null) throw new ArgumentNullException(nameof(synchContext));

            // The previous context is disposed before it is replaced, so it must be idle at that
            // point.
            if (_synchContext != null) _synchContext.Dispose();
            _synchContext = synchContext;
        }

        private int _runningThreadCount;

        /// <summary>
        /// To keep track of the thread queue size
        /// </summary>
        protected int Count => _runningThreadCount;

        /// <summary>
        /// Run the work on the calling thread once the synchronisation context lets it enter
        /// </summary>
        /// <param name="doWork"> A work to do in synchronised way or work to wait for </param>
        protected void StartProcessWhenReady(Action doWork)
        {
            if (SynchContext == null) throw new Exception("Could not process the work, because the SynchContext is null"); // notify the caller they should call the constructor first

            // Counted before Wait, so Count includes callers still blocked as well as running
            // ones.
            Interlocked.Increment(ref _runningThreadCount); // to keep track with the thread queue 
            Trace.WriteLine($"Queuing Thread [{Thread.CurrentThread.ManagedThreadId}]... / Queue size: {_runningThreadCount}");

            // Wait stays outside the try, so ReleaseOne runs only for a caller that actually
            // entered.
            SynchContext.Wait();
            Trace.WriteLine($"Thread [{Thread.CurrentThread.ManagedThreadId}] Entered. / Queue size: {_runningThreadCount}");
            try
            {
                // Work that enters after CancelAll is skipped rather than run.
                if (_releaseAndCancelAll) return;
                doWork.Invoke();
            }
            finally
            {
                Trace.WriteLine($"Thread [{Thread.CurrentThread.ManagedThreadId}] Leaving... / Queue size: {_runningThreadCount}");
                // After CancelAll the context is disabled and already released to its maximum, so
                // no further release is attempted.
                if (_releaseAndCancelAll == false) SynchContext.ReleaseOne();

                Interlocked.Decrement(ref _runningThreadCount); // to keep track with the thread queue 
                Trace.WriteLine($"Thread [{Thread.CurrentThread.ManagedThreadId}] Left / Queue size: {_runningThreadCount}");
            }
        }

        /// <summary>
        /// Release all of the wait threads (when the service shuts down), releasing SemaphoreSlim.Wait() from blocking locks
        /// </summary>
        public void CancelAll()
        {
            _releaseAndCancelAll = true; // To stop releasing threads one by one in the finally section of StartProcessWhenReady()
            // The flag is set before ReleaseAll so every thread it wakes sees it and skips its
            // work.
            SynchContext.ReleaseAll();
        }

        public void Dispose()
        {
            // SynchContext may never have been set.
            if (SynchContext != null) SynchContext.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
