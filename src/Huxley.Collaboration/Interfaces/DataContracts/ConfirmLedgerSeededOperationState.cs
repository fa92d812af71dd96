namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // All operation states should be kept in ascending sequence as if someone is querying the status it is expected to see an increment as the process continually progresses

    public enum ConfirmLedgerSeededOperationState
    {
        PerformingNullCheck,
        PerformingRequestValidation,
        EnumeratingDataFileGuids,
        Completed  // when operation fails it does not attempt to set the state to failed, it just remains in the same state as last time it was set, that way diagnostics can be used to understand what the progressed state was
    }
}
