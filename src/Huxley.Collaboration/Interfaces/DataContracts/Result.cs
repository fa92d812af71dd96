/*
 * Two-way outcome where Failed is 0, the default of an unset value.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum Result
    {
        Failed,
        Succeeded
    }
}
