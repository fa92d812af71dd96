/*
 * Declares a WCF service contract that has no operations.
 */
using System.ServiceModel;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [ServiceContract]
    public interface IMutualSslSecuredServiceRest
    {
    }
}
