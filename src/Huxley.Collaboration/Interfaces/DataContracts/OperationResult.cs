/*
 * Operation outcomes that keep partial success and unexpected exceptions apart from plain failure.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum OperationResult
    {
        Failed,

        Succeeded,

        PartiallySucceeded,

        UnexpectedException
    }
}
