/*
 * XML-only REST contract, using XmlSerializer formatting, that accepts a subscription message by
 * POST and answers with an acknowledgement; it does not extend the mutual-SSL contract.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    //Description:  Interface providing methods for doing syncing subscription stuff.

    [ServiceContract]
    [XmlSerializerFormat]
    public interface ISyncSubscriptionDetailsService
    {
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, UriTemplate = "/SyncSubscription")]
        ACK SyncSubscription(SiebelMessage siebelMessage);
    }
}
