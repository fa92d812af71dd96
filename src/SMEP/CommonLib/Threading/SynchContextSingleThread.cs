namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    internal class SynchContextSingleThread : ISynchronizationContextBehaviour
    {
        private readonly object _synchRoot = new object();
        private volatile bool _enabled = true;

        public void Wait()
        {
            if (_enabled) System.Threading.Monitor.Enter(_synchRoot);
        }

        public void ReleaseOne()
        {
            if (_enabled) System.Threading.Monitor.Exit(_synchRoot);
        }

        public void Dispose()
        {
        }

        public void ReleaseAll()
        {
            ReleaseOne();
            _enabled = false; // disable everything
        }
    }
}
