namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// All the relevant status values that can possible be shared between upstream callers and the hosted service
    /// </summary>
    public enum DropSchemaStatus
    {
        Pending,

        SchemaDropped,

        Failed
    }
}
