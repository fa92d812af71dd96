namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // All operation states should be kept in ascending sequence as if someone is querying the status it is expected to see an increment as the process continually progresses

    public enum ConfirmLedgerSeededResultState
    {
        ConfirmingLedgerIsSeeded,                                   // 0
        UpdatingStatusToMigrating,                                  // 1
        ValidatingMigratingStatus,                                  // 2
        Completed                                                   // 3
    }
}
