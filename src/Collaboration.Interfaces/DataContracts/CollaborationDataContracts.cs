/*
 * Defines the wire shapes exchanged by collaboration and ledger-migration service operations. The
 * first group is an XmlSerializer message tree: a root whose metadata sits in attributes holds
 * assets, each asset holds entitlements and admin users, and each entitlement holds cloud files
 * with their users. Numeric and date elements are kept as raw strings and exposed through
 * read-only typed properties that parse on every read. The remaining types are data contracts;
 * most responses derive from one base that carries the request id plus result and validation
 * codes, and enum values travel as their names through string companion properties. A small
 * factory builds random diagnostic payloads of bounded size.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Globalization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    #region Documents

    /// <summary>
    /// XmlSerializerFormat makes the service use XmlSerializer for this tree instead of the data
    /// contract serializer. Every attribute is declared as a string, so attribute text is taken as
    /// written with no type conversion.
    /// </summary>
    [XmlRoot(ElementName = "SiebelMessage", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
    [XmlSerializerFormat]
    public class SiebelMessage
    {
        [XmlAttribute("VALNEVIKMessageType")]
        public string VALNEVIKMessageType { get; set; }

        [XmlAttribute("ActionType")]
        public string ActionType { get; set; }

        [XmlAttribute("MessageId")]
        public string MessageId { get; set; }

        [XmlAttribute("MessageType")]
        public string MessageType { get; set; }

        [XmlAttribute("IntObjectName")]
        public string IntObjectName { get; set; }

        [XmlAttribute("IntObjectFormat")]
        public string IntObjectFormat { get; set; }

        [XmlAttribute("VALNEVIKMessageId")]
        public string VALNEVIKMessageId { get; set; }

        /// <summary>
        /// Each SblListOf type mirrors one wrapper element whose repeated children fill a List. The
        /// wrapper element may be absent, so callers must check both the wrapper and its list for
        /// null.
        /// </summary>
        [XmlElement(ElementName = "ListOfAsset", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public SblListOfAsset ListOfAsset { get; set; }
    }

    public class SblListOfAsset
    {
        [XmlElement(ElementName = "Asset", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public List<SblAsset> Asset { get; set; }
    }

    public class SblAsset
    {
        [XmlElement("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Kept as text because XmlSerializer throws on a non-numeric value for an int element; a
        /// blank or malformed value still deserializes and is interpreted by NumberOfUsers.
        /// </summary>
        [XmlElement("NumberOfUsers")]
        public string NumberOfUsersString { get; set; }

        /// <summary>
        /// Parsed on each read and never cached. "25" yields 25, while a missing element, empty
        /// text or "n/a" yields null rather than 0. int.TryParse applies the current culture's
        /// integer rules, and XmlIgnore keeps this derived value out of the XML.
        /// </summary>
        [XmlIgnore]
        public int? NumberOfUsers
        {
            get
            {
                int numberOfUsers;
                return int.TryParse(this.NumberOfUsersString, out numberOfUsers) ? numberOfUsers : default(int?);
            }
        }

        [XmlElement(ElementName = "ComplianceRegion", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public string ComplianceRegion { get; set; }

        [XmlElement(ElementName = "SerialNumber", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public string SerialNumber { get; set; }

        [XmlElement(ElementName = "ListOfEntitlements", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public SblListOfEntitlements ListOfEntitlements { get; set; }

        [XmlElement(ElementName = "ListOfAdminUsers", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public SblListOfAdminUsers ListOfAdminUsers { get; set; }
    }

    public class SblListOfEntitlements
    {
        [XmlElement(ElementName = "Entitlement", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public List<SblEntitlement> Entitlement { get; set; }
    }

    public class SblEntitlement
    {
        [XmlElement("EntitlementId")]
        public string EntitlementId { get; set; }

        [XmlElement("EntitlementStatus")]
        public string EntitlementStatus { get; set; }

        /// <summary>
        /// Same string-then-parse pattern as NumberOfUsersString; ReservedByCDFId converts it.
        /// </summary>
        [XmlElement("ReservedByCDFId")]
        public string ReservedByCDFIdString { get; set; }

        /// <summary>
        /// Null when the element is absent or not an integer, so callers can tell a missing value
        /// from a real 0.
        /// </summary>
        [XmlIgnore]
        public int? ReservedByCDFId
        {
            get
            {
                int reservedByCdfId;
                return int.TryParse(this.ReservedByCDFIdString, out reservedByCdfId) ? reservedByCdfId : default(int?);
            }
        }

        [XmlElement("EntitlementType")]
        public string EntitlementType { get; set; }

        [XmlElement("BuildProduct")]
        public string BuildProduct { get; set; }

        /// <summary>
        /// IsNullable lets the element carry xsi:nil; XmlSerializer then leaves the string null,
        /// and EndDate reports null.
        /// </summary>
        [XmlElement("EndDate", IsNullable = true)]
        public string EndDateString { get; set; }

        [XmlIgnore]
        public DateTime? EndDate
        {
            get
            {
                // The parse is exact under the invariant culture: only month, then day, then a
                // four-digit year, separated by slashes, is accepted. A day-first value whose day
                // exceeds 12 fails and gives null instead of being read with day and month
                // swapped, and any trailing time text also fails.
                const string EndDateFormat = "MM/dd/yyyy";
                DateTime endDate;

                // SpecifyKind only relabels the parsed midnight value as UTC without shifting it,
                // so the calendar date stays as written.
                return DateTime.TryParseExact(
                    this.EndDateString,
                    EndDateFormat,
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out endDate) ? DateTime.SpecifyKind(endDate, DateTimeKind.Utc) : default(DateTime?);
            }
        }

        /// <summary>
        /// Nullable for the same reason as EndDateString; an xsi:nil element leaves this string
        /// null.
        /// </summary>
        [XmlElement("GracePeriodEndDate", IsNullable = true)]
        public string GracePeriodEndDateString { get; set; }

        [XmlIgnore]
        public DateTime? GracePeriodEndDate
        {
            get
            {
                // Uses the same exact format and rules as EndDate; changing one format without the
                // other would make the two dates accept different text.
                const string GracePeriodEndDateFormat = "MM/dd/yyyy";
                DateTime gracePeriodEndDate;

                return DateTime.TryParseExact(
                    this.GracePeriodEndDateString,
                    GracePeriodEndDateFormat,
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out gracePeriodEndDate) ? DateTime.SpecifyKind(gracePeriodEndDate, DateTimeKind.Utc) : default(DateTime?);
            }
        }

        /// <summary>
        /// Raw text, so a non-numeric quantity does not fail deserialization; Quantity does the
        /// conversion.
        /// </summary>
        [XmlElement("Quantity")]
        public string QuantityString { get; set; }

        /// <summary>
        /// "3" gives 3; an absent, empty or non-integer value gives null, never 0.
        /// </summary>
        [XmlIgnore]
        public int? Quantity
        {
            get
            {
                int quantity;
                return int.TryParse(this.QuantityString, out quantity) ? quantity : default(int?);
            }
        }

        [XmlElement("EntitlementName")]
        public string EntitlementName { get; set; }

        [XmlElement(ElementName = "ListOfCloudFiles", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public SblListOfCloudFiles ListOfCloudFiles { get; set; }
    }

    public class SblListOfCloudFiles
    {
        [XmlElement(ElementName = "CloudFile", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public List<SblCloudFile> CloudFile { get; set; }
    }

    public class SblCloudFile
    {
        /// <summary>
        /// Raw text of the identifier; CDFId parses it the same way as the other numeric strings.
        /// </summary>
        [XmlElement("CDFId")]
        public string CDFIdString { get; set; }

        /// <summary>
        /// Null for a missing or non-integer value, so a cloud file with an unreadable id stays
        /// distinguishable from id 0.
        /// </summary>
        [XmlIgnore]
        public int? CDFId
        {
            get
            {
                int cdfId;
                return int.TryParse(this.CDFIdString, out cdfId) ? cdfId : default(int?);
            }
        }

        [XmlElement(ElementName = "ListOfFileUsers", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public SblListOfFileUsers ListOfFileUsers { get; set; }
    }

    public class SblListOfAdminUsers
    {
        [XmlElement(ElementName = "AdminUser", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public List<SblAdminUser> AdminUser { get; set; }
    }

    /// <summary>
    /// The user identifier is kept as a plain string with no parsing or format check, so it is
    /// passed on exactly as received.
    /// </summary>
    public class SblAdminUser
    {
        [XmlElement("VALNEVIKIdGUID")]
        public string VALNEVIKIdGUID { get; set; }
    }

    public class SblListOfFileUsers
    {
        [XmlElement(ElementName = "FileUser", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
        public List<SblFileUser> FileUser { get; set; }
    }

    /// <summary>
    /// Same shape as SblAdminUser; file users and admin users share only this single string
    /// element.
    /// </summary>
    public class SblFileUser
    {
        [XmlElement("VALNEVIKIdGUID")]
        public string VALNEVIKIdGUID { get; set; }
    }

    /// <summary>
    /// ErrorCode is a real int attribute, so unlike the message tree, a non-integer ErrorCode makes
    /// XmlSerializer deserialization fail; an absent attribute leaves it 0.
    /// </summary>
    [XmlRoot(ElementName = "ACK", Namespace = "http://valnevik.com.au/Collaboration/2011/03")]
    [XmlSerializerFormat]
    public class ACK
    {
        [XmlAttribute("ErrorDescription")]
        public string ErrorDescription { get; set; }
        [XmlAttribute("ErrorCode")]
        public int ErrorCode { get; set; }
    }

    /// <summary>
    /// Only members marked DataMember go on the wire; GetRequestIdString is never serialized.
    /// </summary>
    [DataContract]
    public class SeedLedgerRequest
    {
        /// <summary>
        /// The Request Id, which links to the main MigrationRequest object.
        /// </summary>
        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// Data files for seeding all ledgers at once.
        /// </summary>
        /// <remarks>
        /// Data contract serialization only supports IList and not IReadOnlyList (or ReadOnlyCollection)
        /// </remarks>
        [DataMember]
        public IList<LedgerMigrationDetail> LedgerMigrationDetails { get; set; }

        /// <summary>
        /// Builds text of the form RequestId = 'value'; a null RequestId gives empty quotes,
        /// because interpolation writes null as nothing.
        /// </summary>
        public string GetRequestIdString()
        {
            return $"RequestId = '{this.RequestId}'";
        }
    }

    /// <summary>
    /// One entry per company file to seed, pairing its settings with the tenants who get access to
    /// it.
    /// </summary>
    [DataContract]
    public class LedgerMigrationDetail
    {
        /// <summary>
        /// Company Data File guid.
        /// </summary>
        [DataMember]
        public string DataFileGuid { get; set; }

        /// <summary>
        /// Company File settings.
        /// </summary>
        [DataMember]
        public CompanyFileSettings Settings { get; set; }

        /// <summary>
        /// List of tenant settings.
        /// </summary>
        [DataMember]
        public IList<TenantSettings> Tenants { get; set; }
    }

    [DataContract]
    public class CompanyFileSettings
    {
        /// <summary>
        /// Free text with no format check here, unlike the typed year, month and region members.
        /// </summary>
        [DataMember]
        public string ConversionMonth { get; set; }

        /// <summary>
        /// Refers to the ATO's Year of Income.
        /// </summary>
        /// <example>
        /// Sep 2013 to Jun 2014 and Jul 2014 to Jun 2015 are both defined as 'Year of Income 2015'.
        /// </example>
        [DataMember]
        public short CurrentFinancialYear { get; set; }

        /// <summary>
        /// No range is enforced; any short value is accepted and passed on.
        /// </summary>
        [DataMember]
        public short LastFinancialMonth { get; set; }

        [DataMember]
        public int RegionCode { get; set; }
    }

    /// <summary>
    /// Tenant settings.
    /// </summary>
    [DataContract]
    public class TenantSettings
    {
        /// <summary>
        /// myDot User Guid.
        /// </summary>
        [DataMember]
        public string MyDotUserGuid { get; set; }

        /// <summary>
        /// The user account name of the user in the ledger database.
        /// </summary>
        [DataMember]
        public string LedgerUserName { get; set; }

        /// <summary>
        /// The myDot Identity of the user in the ledger database.
        /// </summary>
        [DataMember]
        public string LedgerMyDotIdentity { get; set; }

        /// <summary>
        /// The Lunar Online role of the user.
        /// </summary>
        [DataMember]
        public int OnlineRole { get; set; }
    }

    /// <summary>
    /// Follows the response pattern used throughout: the enum state is not serialized itself, and
    /// its name travels through a string companion.
    /// </summary>
    [DataContract]
    public class SeedLedgerResponse : MigrationOperationResponse
    {
        /// <summary>
        /// Gives new instances a list so callers can add results without a null check.
        /// DataContractSerializer does not run constructors when deserializing, so a received
        /// response holds whatever list the message carried.
        /// </summary>
        public SeedLedgerResponse()
        {
            this.OperationResults = new List<SeedLedgerResult>();
        }

        /// <summary>
        /// The private setter lets the serializer assign the list, while callers can only add to
        /// the existing one.
        /// </summary>
        [DataMember]
        public List<SeedLedgerResult> OperationResults { get; private set; }

        /// <summary>
        /// Not a DataMember; its value reaches the wire only as a name through
        /// OperationStateCodeString.
        /// </summary>
        public SeedLedgerOperationState OperationStateCode { get; set; }

        /// <summary>
        /// Serialized under the name OperationStateCode, so the message shows the enum member's
        /// name. Enum.GetName returns null for a value matching no defined member.
        /// </summary>
        [DataMember(Name = nameof(OperationStateCode))]
        public string OperationStateCodeString
        {
            get => Enum.GetName(typeof(SeedLedgerOperationState), this.OperationStateCode);
            // The serializer needs a setter to accept the member, but this one discards incoming
            // values, so on the receiving side OperationStateCode keeps its default.
            private set { }
        }
    }

    [DataContract]
    public class SeedLedgerResult : ServiceResult<SeedLedgerResultState>
    {
        /// <summary>
        /// Same list initialization as SeedLedgerResponse, so a new result can collect per-tenant
        /// outcomes immediately.
        /// </summary>
        public SeedLedgerResult()
        {
            this.AddTenantResults = new List<AddTenantResult>();
        }

        [DataMember]
        public IList<AddTenantResult> AddTenantResults { get; private set; }
    }

    [DataContract]
    public class AddTenantResult
    {
        /// <summary>
        /// A Guid here, while TenantSettings carries the same user id as a string; callers must
        /// convert between the two.
        /// </summary>
        [DataMember]
        public Guid MyDotUserGuid { get; set; }

        public Result ResultCode { get; set; }

        /// <summary>
        /// Sent under the name ResultCode as the enum name; the empty setter drops the incoming
        /// value, so ResultCode keeps its default after deserialization.
        /// </summary>
        [DataMember(Name = nameof(ResultCode))]
        public string ResultCodeString
        {
            get => Enum.GetName(typeof(Result), this.ResultCode);
            private set { }
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Detail { get; set; }
    }

    /// <summary>
    /// RegionCode is the only nullable number here, so a missing region stays distinct from region
    /// 0.
    /// </summary>
    [DataContract]
    public class BusinessListEntry
    {
        /// <summary>
        /// The business name.
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// The business name in business list.
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// The company file data file Guid.
        /// </summary>
        [DataMember]
        public Guid CompanyDataFileGuid { get; set; }

        /// <summary>
        /// The company file status.
        /// </summary>
        [DataMember]
        public string CompanyFileStatus { get; set; }

        /// <summary>
        /// The serial number.
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// The compliance region code for thisentitlement.
        /// </summary>
        [DataMember]
        public int? RegionCode { get; set; }

        /// <summary>
        /// The product code.
        /// </summary>
        [DataMember]
        public int ProductCode { get; set; }

        /// <summary>
        /// The user role.
        /// </summary>
        [DataMember]
        public int UserRole { get; set; }

        /// <summary>
        /// The Product definition id, maps to Lunar entitlement (Bundle id)
        /// </summary>
        [DataMember]
        public int ProductDefinitionId { get; set; }

        /// <summary>
        /// The UI Access flags, maps to Lunar Role (Permission group)
        /// </summary>
        [DataMember]
        public int UIAccessFlags { get; set; }

        /// <summary>
        /// The Client version.
        /// </summary>
        [DataMember]
        public string ClientVersion { get; set; }

        /// <summary>
        /// The Product catalogue Id.
        /// </summary>
        [DataMember]
        public int ProductCatalogueId { get; set; }
    }

    /// <summary>
    /// A cloud data diagnostics data request message.
    /// </summary>
    [DataContract]
    public class CloudDiagnosticsData
    {
        /// <summary>
        /// Set to a fresh Guid by CloudDiagnosticsDataFactory, so every generated payload can be
        /// told apart.
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public byte[] Payload { get; set; }

        /// <summary>
        /// Set by the factory to the milliseconds spent allocating and filling Payload.
        /// </summary>
        [DataMember]
        public long ElapsedMilliseconds { get; set; }
    }

    /// <summary>
    /// A factory for CloudDiagnosticsData.
    /// </summary>
    public class CloudDiagnosticsDataFactory
    {
        /// <summary>
        /// Inclusive upper bound checked by CreateNewData; a request of exactly this size is
        /// allowed.
        /// </summary>
        public const int PayloadSizeLimitBytes = 10485760; // 10 mebibytes

        /// <summary>
        /// Validates the size, then allocates a payload of that length, fills it with random bytes
        /// and records how long that took.
        /// </summary>
        public static CloudDiagnosticsData CreateNewData(int payloadSizeBytes)
        {
            // Both ends are inclusive: -1 and 10485761 throw, while 0 is accepted and yields an
            // empty payload with a new Id.
            if (payloadSizeBytes < 0 || payloadSizeBytes > PayloadSizeLimitBytes)
                throw new ArgumentOutOfRangeException(nameof(payloadSizeBytes));

            // Started before allocation, so the measured time covers allocating as well as filling
            // the array.
            var sw = Stopwatch.StartNew();

            var requestData = new CloudDiagnosticsData
            {
                Id = Guid.NewGuid(),
                Payload = new byte[payloadSizeBytes]
            };

            var random = new Random();
            // NextBytes fills the whole array, so the payload holds random data rather than zeros.
            random.NextBytes(requestData.Payload);

            // Stopped before the value is stored, so the recorded time excludes returning the
            // object.
            sw.Stop();
            requestData.ElapsedMilliseconds = sw.ElapsedMilliseconds;

            return requestData;
        }
    }

    /// <summary>
    /// Pairs a numeric record id with display info; it carries no serialization attributes.
    /// </summary>
    public class CloudFileDisplayInfoRecord
    {
        public long RecordId { get; set; }
        public CloudFileDisplayInfo CloudFileDisplayInfo { get; set; }
    }

    /// <summary>
    /// Its properties are get-only, so values can be set only through the constructors.
    /// </summary>
    public class CompanyFileAlreadyUpgradedFault
    {
        public Guid CompanyFileId { get; }

        public int CurrentVersion { get; }

        public int UpgradeVersion { get; }

        public string Message { get; }

        /// <summary>
        /// Leaves CompanyFileId as an empty Guid, both versions at 0 and Message null.
        /// </summary>
        public CompanyFileAlreadyUpgradedFault()
        { }

        public CompanyFileAlreadyUpgradedFault(Guid companyFileId, int currentVersion, int upgradeVersion)
        {
            this.CompanyFileId = companyFileId;
            this.CurrentVersion = currentVersion;
            this.UpgradeVersion = upgradeVersion;
            // With current version 3 and upgrade version 4, the message ends "current on version
            // #3 has already upgraded to #4".
            this.Message = $"Companyfile {companyFileId} current on version #{currentVersion} has already upgraded to #{upgradeVersion}";
        }
    }

    #endregion Documents

    #region Data Contracts

    /// <summary>
    /// Adds nothing to MigrationOperationRequest; callers fill the inherited RequestId and
    /// DataFileGuids.
    /// </summary>
    public class ConfirmLedgerSeededRequest : MigrationOperationRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfirmLedgerSeededRequest"/> class.
        /// </summary>
        public ConfirmLedgerSeededRequest()
        { }
    }

    [DataContract]
    public class ConfirmLedgerSeededResponse : MigrationOperationResponse
    {
        /// <summary>
        /// Gives new instances an empty results list; deserialized instances get the list from the
        /// message instead.
        /// </summary>
        public ConfirmLedgerSeededResponse()
        {
            this.OperationResults = new List<ConfirmLedgerSeededResult>();
        }

        public ConfirmLedgerSeededOperationState OperationStateCode { get; set; }

        /// <summary>
        /// Carries the state as its enum name under OperationStateCode; the empty setter drops
        /// incoming values.
        /// </summary>
        [DataMember(Name = nameof(OperationStateCode))]
        public string OperationStateCodeString
        {
            get => Enum.GetName(typeof(ConfirmLedgerSeededOperationState), this.OperationStateCode);
            private set { }
        }

        [DataMember]
        public IList<ConfirmLedgerSeededResult> OperationResults { get; private set; }
    }

    [DataContract]
    public class ConfirmLedgerSeededResult : ServiceResult<ConfirmLedgerSeededResultState>
    {
        public SMEPLedgerWorkerState SMEPLedgerWorkerStateCode { get; set; }

        /// <summary>
        /// Sends the worker state as its name under SMEPLedgerWorkerStateCode; as elsewhere, a
        /// received value is not written back to the enum.
        /// </summary>
        [DataMember(Name = nameof(SMEPLedgerWorkerStateCode))]
        public string SMEPLedgerWorkerStateCodeString
        {
            get => Enum.GetName(typeof(SMEPLedgerWorkerState), this.SMEPLedgerWorkerStateCode);
            private set { }
        }
    }

    [DataContract]
    public class GetLedgerConnectionDetailsRequest : MigrationOperationRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetLedgerConnectionDetailsRequest"/> class.
        /// </summary>
        public GetLedgerConnectionDetailsRequest()
        { }
    }

    [DataContract]
    public class GetLedgerConnectionDetailsResponse : MigrationOperationResponse
    {
        /// <summary>
        /// Same list initialization as the other operation responses.
        /// </summary>
        public GetLedgerConnectionDetailsResponse()
        {
            this.OperationResults = new List<GetLedgerConnectionDetailsResult>();
        }

        public GetLedgerConnectionDetailsOperationState OperationStateCode { get; set; }

        /// <summary>
        /// Name-only companion for the operation state; not restored on deserialization because the
        /// setter is empty.
        /// </summary>
        [DataMember(Name = nameof(OperationStateCode))]
        public string OperationStateCodeString
        {
            get => Enum.GetName(typeof(GetLedgerConnectionDetailsOperationState), this.OperationStateCode);
            private set { }
        }

        [DataMember]
        public List<GetLedgerConnectionDetailsResult> OperationResults { get; private set; }
    }

    /// <summary>
    /// Adds a connection string to each per-file result.
    /// </summary>
    public class GetLedgerConnectionDetailsResult : ServiceResult
    {
        [DataMember]
        public string ConnectionString { get; set; }
    }

    [DataContract]
    public class GetLedgerStatusRequest : MigrationOperationRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetLedgerStatusRequest"/> class.
        /// </summary>
        public GetLedgerStatusRequest()
        { }
    }

    [DataContract]
    public class GetLedgerStatusResponse : MigrationOperationResponse
    {
        /// <summary>
        /// Starts with an empty list of per-file ledger status results.
        /// </summary>
        public GetLedgerStatusResponse()
        {
            this.OperationResults = new List<LedgerStatusResult>();
        }

        public GetLedgerStatusOperationState OperationStateCode { get; set; }

        /// <summary>
        /// Carries the state as its enum name under OperationStateCode; incoming values are
        /// dropped.
        /// </summary>
        [DataMember(Name = nameof(OperationStateCode))]
        public string OperationStateCodeString
        {
            get => Enum.GetName(typeof(GetLedgerStatusOperationState), this.OperationStateCode);
            private set { }
        }

        [DataMember]
        public IList<LedgerStatusResult> OperationResults { get; private set; }
    }

    [DataContract]
    public class LedgerStatusResult : ServiceResult
    {
        public CompanyFileStatus LedgerStatus { get; set; }

        /// <summary>
        /// The wire name is LedgerStatus although the property is named CompanyFileStatusString, so
        /// contracts must use LedgerStatus.
        /// </summary>
        [DataMember(Name = nameof(LedgerStatus))]
        public string CompanyFileStatusString
        {
            get => Enum.GetName(typeof(CompanyFileStatus), this.LedgerStatus);
            private set { }
        }
    }

    /// <summary>
    /// Both identifiers are strings; nothing here checks that CompanyDataFileGuid is a valid Guid.
    /// </summary>
    [DataContract]
    public class GetCompanyFileConnectionDetailsRequest
    {
        [DataMember]
        public string CompanyDataFileGuid { get; set; }

        [DataMember]
        public string IdsUserId { get; set; }
    }

    /// <summary>
    /// Adds the user id, connection string and access values to the inherited data file guid and
    /// operation status.
    /// </summary>
    [DataContract]
    public class GetCompanyFileConnectionDetailsResponse : OperationStatusResponseWithDataFileGuid
    {
        [DataMember]
        public string IdsUserId { get; set; }

        [DataMember]
        public string ConnectionString { get; set; }

        [DataMember]
        public int ProductDefinitionId { get; set; }

        [DataMember]
        public int UIAccessFlags { get; set; }
    }

    /// <summary>
    /// Shared base for the migration requests that address company files by a list of data file
    /// guids.
    /// </summary>
    [DataContract]
    public class MigrationOperationRequest
    {
        /// <summary>
        /// MigrationOperationRequest ID.
        /// </summary>
        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// Company data file Guids.
        /// </summary>
        [DataMember]
        public IList<string> DataFileGuids { get; set; }

        /// <summary>
        /// Same format as the other GetRequestIdString methods; a null RequestId gives empty
        /// quotes.
        /// </summary>
        public string GetRequestIdString()
        {
            return $"RequestId = '{this.RequestId}'";
        }
    }

    /// <summary>
    /// Does not derive from MigrationOperationRequest, so it declares its own RequestId and
    /// formatting method and carries tenancy details instead of bare guids.
    /// </summary>
    [DataContract]
    public class ProvisionSMEPLedgersRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProvisionSMEPLedgersRequest"/> class.
        /// </summary>
        public ProvisionSMEPLedgersRequest()
        {
            // New instances start with an empty list; the public setter still allows a caller or
            // the serializer to replace it.
            this.TenancyDetails = new List<SMEPTenancyDetail>();
        }

        /// <summary>
        /// <see cref="MigrationOperationRequest"/> ID.
        /// </summary>
        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// Ledger tenancy details.
        /// </summary>
        [DataMember]
        public List<SMEPTenancyDetail> TenancyDetails { get; set; }

        /// <summary>
        /// Produces the same RequestId text as the request base class.
        /// </summary>
        public string GetRequestIdString()
        {
            return $"RequestId = '{this.RequestId}'";
        }
    }

    [DataContract]
    public class ProvisionSMEPLedgersResponse : MigrationOperationResponse
    {
        /// <summary>
        /// Starts with an empty results list, matching the other operation responses.
        /// </summary>
        public ProvisionSMEPLedgersResponse()
        {
            this.OperationResults = new List<ProvisionSMEPLedgersResult>();
        }

        [DataMember]
        public List<ProvisionSMEPLedgersResult> OperationResults { get; private set; }

        public ProvisionSMEPLedgersOperationState OperationStateCode { get; set; }

        /// <summary>
        /// Name-only companion for the provisioning state; incoming values are dropped by the empty
        /// setter.
        /// </summary>
        [DataMember(Name = nameof(OperationStateCode))]
        public string OperationStateCodeString
        {
            get => Enum.GetName(typeof(ProvisionSMEPLedgersOperationState), this.OperationStateCode);
            private set { }
        }
    }

    /// <summary>
    /// Adds no members; the results are exactly what ServiceResult carries.
    /// </summary>
    public class ProvisionSMEPLedgersResult : ServiceResult
    { }

    [DataContract]
    public class SMEPTenancyDetail
    {
        [DataMember]
        public string DataFileGuid { get; set; }

        [DataMember]
        public int RegionCode { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Nullable, so a tenancy can be sent without a pool id.
        /// </summary>
        [DataMember]
        public long? ElasticPoolId { get; set; }

        [DataMember]
        public string InstanceName { get; set; }

        [DataMember]
        public string ClientVersion { get; set; }

        [DataMember]
        public string SchemaVersion { get; set; }

        [DataMember]
        public int ProductDefinitionId { get; set; }
    }

    /// <summary>
    /// Base for the migration operation responses: request id, overall result, message, detail and
    /// validation outcome.
    /// </summary>
    [DataContract]
    public class MigrationOperationResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MigrationOperationResponse"/> class.
        /// </summary>
        public MigrationOperationResponse()
        {
            // New responses get the string form of an empty Guid, so RequestId is not null unless
            // a caller clears it; deserialized instances skip this constructor.
            this.RequestId = Guid.Empty.ToString();
        }

        /// <summary>
        /// <see cref="MigrationOperationRequest"/> ID.
        /// </summary>
        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// Not serialized itself; its name travels through ResultCodeString.
        /// </summary>
        public OperationResult OperationResultCode { get; set; }

        [DataMember(Name = nameof(OperationResultCode))]
        public string ResultCodeString
        {
            get => Enum.GetName(typeof(OperationResult), this.OperationResultCode);
            // Unlike the state companions in the derived responses, this setter parses the name
            // back, so the result code round-trips. Enum.Parse throws on a null, empty or unknown
            // name, which makes deserialization of such a message fail.
            private set => this.OperationResultCode = (OperationResult)Enum.Parse(typeof(OperationResult), value);
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Detail { get; set; }

        public ValidationResult ValidationResultCode { get; set; }

        [DataMember(Name = nameof(ValidationResultCode))]
        public string ValidationResultCodeString
        {
            get => Enum.GetName(typeof(ValidationResult), this.ValidationResultCode);
            // Round-trips the same way; an unrecognised validation name makes Enum.Parse throw
            // during deserialization.
            private set => this.ValidationResultCode = (ValidationResult)Enum.Parse(typeof(ValidationResult), value);
        }

        /// <summary>
        /// Not initialized by the constructor, so it stays null until a caller sets it.
        /// </summary>
        [DataMember]
        public IList<ValidationOperationResult> ValidationResults { get; set; }
    }

    [DataContract]
    public class ValidationOperationResult : ServiceResult
    {
        public ValidationState ValidationStateCode { get; set; }

        [DataMember(Name = nameof(ValidationStateCode))]
        public string ValidationStateCodeString
        {
            get => Enum.GetName(typeof(ValidationState), this.ValidationStateCode);
            // Parses the name back into ValidationStateCode; an unknown name throws during
            // deserialization.
            private set => this.ValidationStateCode = (ValidationState)Enum.Parse(typeof(ValidationState), value);
        }
    }

    [DataContract]
    public class UpdateCompanyFileCompanyNameRequest
    {
        [DataMember]
        public string CompanyDataFileGuid { get; set; }

        [DataMember]
        public string OriginalCompanyName { get; set; }

        [DataMember]
        public string NewCompanyName { get; set; }

        /// <summary>
        /// A plain flag carried to the service; this type attaches no behavior to it.
        /// </summary>
        [DataMember]
        public bool PreventUpdateLedger { get; set; }
    }

    [DataContract]
    public class UpdateCompanyFileCompanyNameResponse : OperationStatusResponseWithDataFileGuid
    {
        [DataMember]
        public string OriginalCompanyName { get; set; }

        [DataMember]
        public string NewCompanyName { get; set; }
    }

    /// <summary>
    /// Extends OperationStatusResponse with the company data file guid kept as a string.
    /// </summary>
    [DataContract]
    public class OperationStatusResponseWithDataFileGuid : OperationStatusResponse
    {
        [DataMember]
        public string CompanyDataFileGuid { get; set; }
    }

    #endregion Data Contracts

    #region End Migration

    /// <summary>
    /// Not derived from MigrationOperationRequest; files are named inside each MigrationState
    /// instead of in a guid list.
    /// </summary>
    [DataContract]
    public class EndMigrationRequest
    {
        /// <summary>
        /// The Request Id, which links to the main MigrationRequest object.
        /// </summary>
        [DataMember]
        public string RequestId { get; set; }

        /// <summary>
        /// The Migration States for the data files involved in the migration.
        /// </summary>
        [DataMember]
        public List<MigrationState> MigrationStates { get; set; }

        /// <summary>
        /// Indicates if the company file is also ready to be allocated.
        /// </summary>
        [DataMember]
        public bool ReadyForAllocation { get; set; }

        /// <summary>
        /// Same RequestId formatting as the other request types.
        /// </summary>
        public string GetRequestIdString()
        {
            return $"RequestId = '{this.RequestId}'";
        }
    }

    /// <summary>
    /// A wrapper for a single migration state.
    /// </summary>
    [DataContract]
    public class MigrationState
    {
        /// <summary>
        /// The company data file guid.
        /// </summary>
        [DataMember]
        public string DataFileGuid { get; set; }

        /// <summary>
        /// The MigrationState's state object.
        /// </summary>
        [DataMember]
        public int StateCode { get; set; }

        /// <summary>
        /// The file catalogue id.
        /// </summary>
        [DataMember]
        public int? ProductCatalogueId { get; set; }
    }

    [DataContract]
    public class EndMigrationResponse : MigrationOperationResponse
    {
        /// <summary>
        /// Starts with an empty results list for new instances.
        /// </summary>
        public EndMigrationResponse()
        {
            this.OperationResults = new List<EndMigrationResult>();
        }

        public EndMigrationOperationState OperationStateCode { get; set; }

        [DataMember(Name = nameof(OperationStateCode))]
        public string OperationStateCodeString
        {
            get => Enum.GetName(typeof(EndMigrationOperationState), this.OperationStateCode);
            // Unlike the other operation-state companions in this file, this setter parses the
            // name back, so the state survives a round trip; an unknown name makes Enum.Parse
            // throw.
            private set => this.OperationStateCode = (EndMigrationOperationState)Enum.Parse(typeof(EndMigrationOperationState), value);
        }

        [DataMember]
        public List<EndMigrationResult> OperationResults { get; private set; }
    }

    #endregion End Migration
}
