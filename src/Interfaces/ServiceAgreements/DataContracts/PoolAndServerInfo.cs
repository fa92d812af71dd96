namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Class that has the Server name on the pool and the pool name
    /// </summary>
    public class PoolAndServerInfo
    {
        /// <summary>
        /// Name of the server which has the pool
        /// </summary>
        public string ServerInstanceName { get; set; }

        /// <summary>
        /// The name of the pool
        /// </summary>
        public string PoolName { get; set; }
    }
}
