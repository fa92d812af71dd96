namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum CompanyFileDownloadStatus
    {
        /// <summary>
        /// Cloud file create/copy ongoing process is started
        /// </summary>
        Starting,

        /// <summary>
        /// Cloud file create/copy ongoing process is preparing
        /// </summary>
        Preparing,

        /// <summary>
        /// Cloud file create/copy ongoing process is ready for download
        /// </summary>
        Ready,
    }

}
