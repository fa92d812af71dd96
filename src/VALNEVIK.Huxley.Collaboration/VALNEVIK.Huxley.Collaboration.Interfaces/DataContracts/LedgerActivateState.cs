namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    // All operation states should be kept in ascending sequence as if someone is querying the status it is expected to see an increment as the process continually progresses

    public enum LedgerActivateState {
        NotApplicable, //                            0
        ObtainingCompanyFile, //                     1
        AssigningProductCatalogueId, //              2
        AssigningNewSqlPassword, //                  3
        UpdatingLedgerPassword, //                   4
        TestingNewSqlPassword, //                    5
        SettingMigratedAt, //                        6
        SettingLedgerStatus, //                      7
        ValidatingLedgerStatus, //                   8
        Completed
    }
}
