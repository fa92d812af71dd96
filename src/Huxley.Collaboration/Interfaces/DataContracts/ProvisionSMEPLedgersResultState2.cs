namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // All operation states should be kept in ascending sequence as if someone is querying the status it is expected to see an increment as the process continually progresses

    public enum ProvisionSMEPLedgersResultState2
    {
        Started,                                                    // 0
        Completed                                                   // 1
    }
}
