/*
 * Defines data contracts for a licensed asset with its admin users and entitlements, for the
 * check-out state of a data file and for a company file's subscription details, together with
 * several fault types. The types hold data only and have no behavior beyond constructors that fill
 * in their properties. Two of the faults have no members, while the others carry either a message
 * or a company file id with its current status.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract(Namespace = "http://valnevik.example/Collaboration/2011/03")]
    [System.ServiceModel.XmlSerializerFormat]
    public class Asset
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public int NumberOfConcurrentUsers { get; set; }

        [DataMember]
        public int ComplianceRegion { get; set; }

        [DataMember]
        public ListOfUsersType ListOfAdminUsers { get; set; }

        [DataMember]
        public ListOfEntitlementsType ListOfEntitlements { get; set; }

        /// <summary>
        /// Both lists are created here so that a newly constructed Asset starts with empty,
        /// non-null collections that callers can add to without a null check.
        /// </summary>
        public Asset()
        {
            ListOfEntitlements = new ListOfEntitlementsType();
            ListOfAdminUsers = new ListOfUsersType();
        }
    }

    /// <summary>
    /// These named subclasses of List give the user and entitlement collections their own contract
    /// types, and they add no members beyond List.
    /// </summary>
    [CollectionDataContract]
    public class ListOfUsersType : System.Collections.Generic.List<EntitlementUser> { }

    [CollectionDataContract]
    public class ListOfEntitlementsType : System.Collections.Generic.List<EntitlementsDetails> { }


    [DataContract]
    public class AuthorizationFault
    {
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// AuthorizationFault has no parameterless constructor, so any code that builds one must
        /// supply the message.
        /// </summary>
        public AuthorizationFault(string message)
        {
            Message = message;
        }
    }

    /// <summary>
    /// Fault indicating that a check in of the data file is already underway.
    /// </summary>
    public class CheckinUnderwayFault
    {
    }

    [DataContract]
    public class CheckOutDetails
    {
        [DataMember]
        public bool IsCheckedOut { get; set; }

        [DataMember]
        public int CheckOutRevision { get; set; }

        [DataMember]
        public string CheckedInOutUser { get; set; }

        [DataMember]
        public DateTimeOffset? CheckedInOutDateTime { get; set; }
    }


    public class CompanyFileAlreadyCheckedOutFault
    {
    }


    public class CompanyFileSubscriptionInfo
    {
        [DataMember]
        public EntitlementStatus EntitlementStatus { get; set; }

        [DataMember]
        public int DaysFromGracePeriod { get; set; }

        [DataMember]
        public Guid? DataFileGuid { get; set; }

        [DataMember]
        public SubscriptionUserRole UserRole { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
    }

    public class CompanyFileUpgradingStateTransitionFault
    {
        public Guid CompanyFileId { get; set; }

        public CompanyFileStatus CurrentStatus { get; set; }

        /// <summary>
        /// This constructor leaves CompanyFileId as Guid.Empty and CurrentStatus at the enum's zero
        /// value until the properties are set.
        /// </summary>
        public CompanyFileUpgradingStateTransitionFault()
        {}

        public CompanyFileUpgradingStateTransitionFault(Guid companyFileId, CompanyFileStatus currentStatus)
        {
            CompanyFileId = companyFileId;
            CurrentStatus = currentStatus;
        }
    }

    /// <summary>
    /// Fault executed when a serial number has no matching serivce locations
    /// </summary>
    public class ServiceLocationNotFoundFault
    {
        public string Message { get; set; }

        public ServiceLocationNotFoundFault() { }

        public ServiceLocationNotFoundFault(string message) { Message = message; }
    }
}
