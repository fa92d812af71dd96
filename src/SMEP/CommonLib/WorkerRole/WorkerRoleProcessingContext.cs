namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public abstract class WorkerRoleProcessingContext : ThreadProcessingContext, IWorkerRoleProcess
    {
        public abstract void Run();
        public abstract void InvokeCompensateAction();
        public abstract void Stop();

        protected WorkerRoleProcessingContext()
        {
            // The WorkerRole applications are not allowed to run in multithreaded mode. There might be concurrent hits when the single instance is executing. 
            SynchContext = SynchronizationContextFactory.CreateSingleThread(); // not to allow thread overlapping
        }
    }
}
