/*
 * Repair-start response that adds no members to OperationStatusResponse.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class BeginCompanyFileRepairResponse : OperationStatusResponse
    {
    }
}
