/*
 * Industry categories stored as fixed integers from 0 to 7, with Default last at 7.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum AccountListType
    {
        Manufacturing = 0,
        Service = 1,
        WholeSaleImportExport = 2,
        Retail = 3,
        ConstructionAndBuilding = 4,
        Agriculture = 5,
        NotForProfit = 6,
        Default = 7
    }
}
