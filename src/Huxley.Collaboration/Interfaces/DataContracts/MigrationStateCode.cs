/*
 * Migration outcome codes with explicit values, so Failed stays 0 and Succeeded 1.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum MigrationStateCode
    {
        Failed = 0,

        Succeeded = 1
    }
}
