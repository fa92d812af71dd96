/*
 * Product kinds with fixed values; All sits between ARL and SMEP at 1.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum ProductType
    {
        ARL = 0,

        All = 1,

        SMEP = 2
    }
}
