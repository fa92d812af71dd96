/*
 * A reply that carries only the members it inherits from OperationStatusResponse.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class PhysicallyDeleteCompanyFileResponse : OperationStatusResponse
    {
    }
}
