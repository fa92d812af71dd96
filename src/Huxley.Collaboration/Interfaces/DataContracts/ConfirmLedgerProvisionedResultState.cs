namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // All operation states should be kept in ascending sequence as if someone is querying the status it is expected to see an increment as the process continually progresses

    public enum ConfirmLedgerProvisionedResultState
    {
        NotStarted,                                                 // 0
        ObtainingLedgerStatus,                                      // 1
        ResolvingLedgerDataCenterLocationCode,                      // 2
        ObtainingTableStorageReference,                             // 3
        LocatingProvisioningStatusEntry,                            // 4
        DeletingProvisioningStatusEntry,                            // 5
        Completed                                                   // 6
    }
}
