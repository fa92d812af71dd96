/*
 * WCF contract under a fixed XML namespace, using XmlSerializer formatting, for updating a
 * subscription from an asset, pulling the next entitlement or invitation notification, and
 * registering SQL instance credentials for a data centre and Azure subscription.
 */
using System.ServiceModel;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

    //Description:  Interface providing methods for doing entitlement stuff.

    [ServiceContract(Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
    [XmlSerializerFormat]
    public interface IEntitlementDetailsService
    {
        [OperationContract]
        EntitlementUpdateResult UpdateSubscription(Asset asset);

        [OperationContract]
        EntitlementNotification GetNextEntitlementNotification();

        [OperationContract]
        InvitationNotification GetNextInvitationNotification();

        /// <summary>
        /// Returns only a bool, so callers learn whether the call succeeded but not why it failed.
        /// </summary>
        [OperationContract]
        bool AddOrUpdateSqlInstance(string instanceName, string sqlUserId, string sqlPassword, string dataCentreLocationCode, string azureSubscriptionId);
    }
}
