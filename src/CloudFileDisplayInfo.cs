/*
 * Data contract describing one cloud company file for display, with value equality over most of
 * its serialized fields. Equals, GetHashCode and both operators read the same nineteen properties,
 * so equal instances always hash alike. DataFileGuid and ServiceLocationTraits are serialized but
 * not compared. InstanceName, DataCentreLocationCode and EntitlementId lack DataMember, so they
 * are neither serialized nor compared.
 */
using System;
using System.Runtime.Serialization;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CloudFileDisplayInfo : IEquatable<CloudFileDisplayInfo>
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public int ProductLevel { get; set; }
        [DataMember]
        public DateTime? LastAccessed { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public int SchemaVersionMajor { get; set; }
        [DataMember]
        public int SchemaVersionMinor { get; set; }
        [DataMember]
        public bool IsReadOnly { get; set; }
        [DataMember]
        public int? RegionCode { get; set; }
        [DataMember]
        public bool IsCheckedOut { get; set; }
        [DataMember]
        public int CheckOutRevision { get; set; }
        [DataMember]
        public string CheckInOutUser { get; set; }
        [DataMember]
        public DateTimeOffset? CheckInOutDateTime { get; set; }
        [DataMember]
        public bool HasAdminRights { get; set; }
        [DataMember]
        public CompanyFileStatus Status { get; set; }
        // The following two properties are needed to create a local CDF
        [DataMember]
        public Guid? DataFileGuid { get; set; }
        [DataMember]
        public ServiceLocationTraits ServiceLocationTraits { get; set; }
        /// <summary>
        /// Without DataMember this and the next property are skipped by DataContractSerializer, so
        /// their values are lost across a service call.
        /// </summary>
        public string InstanceName { get; set; }
        public string DataCentreLocationCode { get; set; }
        [DataMember]
        public int ProductDefinitionId { get; set; }
        [DataMember]
        public int UIAccessFlags { get; set; }
        /// <summary>
        /// Also outside the contract and outside Equals, so two instances differing only here are
        /// equal.
        /// </summary>
        public long? EntitlementId { get; set; }

        /// <summary>
        /// Compares the nineteen fields one by one and stops at the first difference. Static Equals
        /// on strings is null-safe and ordinal, so two null names match. Two empty nullables also
        /// count as equal. DateTimeOffset values match when they name the same instant, even with
        /// different offsets.
        /// </summary>
        public bool Equals(CloudFileDisplayInfo other)
        {
            // A null argument is never equal, and this check runs before any member of other is
            // read.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return other.Id.Equals(Id) && Equals(other.DisplayName, DisplayName) && other.CheckInOutDateTime.Equals(CheckInOutDateTime) && Equals(other.CheckInOutUser, CheckInOutUser) && other.CheckOutRevision == CheckOutRevision && other.RegionCode.Equals(RegionCode) && other.IsReadOnly.Equals(IsReadOnly) && other.SchemaVersionMinor == SchemaVersionMinor && other.SchemaVersionMajor == SchemaVersionMajor && Equals(other.Version, Version) && other.LastAccessed.Equals(LastAccessed) && other.ProductLevel == ProductLevel && Equals(other.CompanyName, CompanyName) && Equals(other.SerialNumber, SerialNumber) && IsCheckedOut == other.IsCheckedOut && HasAdminRights == other.HasAdminRights && Status == other.Status && ProductDefinitionId == other.ProductDefinitionId && UIAccessFlags == other.UIAccessFlags;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The exact type is required, so an instance of a derived type never equals a plain
            // CloudFileDisplayInfo even with identical fields.
            if (obj.GetType() != typeof(CloudFileDisplayInfo))
            {
                return false;
            }
            return Equals((CloudFileDisplayInfo)obj);
        }

        /// <summary>
        /// Folds the same fields that Equals compares into one int by multiplying by 397 and
        /// XOR-ing in the next field's hash. Because the result is built from settable properties,
        /// changing one after the instance is stored in a hashed collection moves it to a different
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            // Lets the repeated multiplication wrap around on overflow instead of throwing when
            // the project checks arithmetic.
            unchecked
            {
                // Worked example: if Id hashed to 1 and DisplayName were null, the next line gives
                // 1 * 397 ^ 0 = 397.
                var hashCode = Id.GetHashCode();
                hashCode = (hashCode * 397) ^ (DisplayName != null ? DisplayName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CheckInOutDateTime.HasValue ? CheckInOutDateTime.Value.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CheckInOutUser != null ? CheckInOutUser.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CheckOutRevision;
                // A null RegionCode and a RegionCode of 0 add the same value here. That only
                // causes a hash collision, because Equals still tells them apart.
                hashCode = (hashCode * 397) ^ (RegionCode.HasValue ? RegionCode.Value : 0);
                hashCode = (hashCode * 397) ^ IsCheckedOut.GetHashCode();
                hashCode = (hashCode * 397) ^ IsReadOnly.GetHashCode();
                hashCode = (hashCode * 397) ^ HasAdminRights.GetHashCode();
                hashCode = (hashCode * 397) ^ SchemaVersionMinor;
                hashCode = (hashCode * 397) ^ SchemaVersionMajor;
                hashCode = (hashCode * 397) ^ (Version != null ? Version.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (LastAccessed.HasValue ? LastAccessed.Value.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ProductLevel;
                hashCode = (hashCode * 397) ^ (CompanyName != null ? CompanyName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (SerialNumber != null ? SerialNumber.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ProductDefinitionId;
                hashCode = (hashCode * 397) ^ UIAccessFlags;
                // The enum's hash is its underlying int, so reordering CompanyFileStatus members
                // changes hash values.
                hashCode = (hashCode * 397) ^ Status.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Object.Equals returns true when both sides are null and false when only one is null.
        /// Otherwise it calls the Equals(object) override above.
        /// </summary>
        public static bool operator ==(CloudFileDisplayInfo left, CloudFileDisplayInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CloudFileDisplayInfo left, CloudFileDisplayInfo right)
        {
            return !Equals(left, right);
        }
    }
}
