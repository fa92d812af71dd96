namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// All the relevant status values that can possible be shared between upstream callers and the database REST service
    /// </summary>
    public enum CompanyFileBackupStatus
    {
        Starting,

        Ready,

        Failed,

        Cancelled
    }
}
