namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    /// <summary>
    /// The basic interface for any Worker Role component.
    /// The actual worker role has little behaviour, it simply "hosts" one ore more "processes" to execute.
    /// </summary>
    public interface IWorkerRoleProcess
    {
        /// <summary>
        /// Invoked by the worker role to run the process
        /// </summary>
        void Run();

        /// <summary>
        /// Invoked by the worker role if a fatal exception is thrown in any process.
        /// Catching all fatal exceptions in the worker role is a little tricky because
        /// often the exception occurs on a subordinate thread.
        /// We can catch these situations by calling this method on each process before
        /// aborting.
        /// </summary>
        void InvokeCompensateAction();

        /// <summary>
        /// This method MUST return immediately, it is called by the WorkerRole process.
        /// Once this method is called the process must assume that a shutdown is about to happen.
        /// </summary>
        void Stop();
    }
}
