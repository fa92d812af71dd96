/*
 * A clean-up-after-repair response that adds nothing to OperationStatusResponse.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class CleanUpSMEPLedgerAfterRepairResponse : OperationStatusResponse
    {
    }
}
