using System;
using System.Linq;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public interface ISynchronizationContextBehaviour : IDisposable
    {
        /// <summary>
        /// This method will block the current thread until the thread pool is open.
        /// The thread pool will be configured to allow a number of threads.
        /// </summary>
        void Wait();

        /// <summary>
        /// This method releases a single thread from the pool
        /// </summary>
        void ReleaseOne();

        /// <summary>
        /// This method release all of the waiting threads, allowing them to process
        /// </summary>
        void ReleaseAll();
    }
}
