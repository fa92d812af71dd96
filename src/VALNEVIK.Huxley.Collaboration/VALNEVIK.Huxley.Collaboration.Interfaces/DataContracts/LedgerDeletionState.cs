namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum LedgerDeletionState
    {
        NotApplicable, //                    0
        FlaggingLedgerForDeletion, //        1
        EnqueingDeletionRequest, //          2
        Completed                           // when operation fails it does not attempt to set the state to failed, it just remains in the same state as last time it was set, that way diagnostics can be used to understand what the progressed state was
    }
}
