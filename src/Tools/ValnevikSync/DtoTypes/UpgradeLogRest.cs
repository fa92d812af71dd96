using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// REST DTO for UpgradeLog table
    /// </summary>
    [DataContract]
    public class UpgradeLogRest
    {
        /// <summary>
        /// Database primary key - Logging Guid value
        /// </summary>
        [DataMember]
        public Guid MigrationLogGuid { get; set; }

        /// <summary>
        /// VALNEVIK SSO User ID
        /// </summary>
        [DataMember]
        public string MyDotUser { get; set; }

        /// <summary>
        /// Desktop License Serial Number
        /// Can be NULL
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Desktop Version at time of data motion action
        /// Can be NULL
        /// </summary>
        [DataMember]
        public string MigratingFromVersion { get; set; }

        /// <summary>
        /// Last event value
        /// Can be NULL
        /// </summary>
        [DataMember]
        public string LastWarning { get; set; }

        /// <summary>
        /// Last Error value
        /// Can be NULL
        /// </summary>
        [DataMember]
        public string Error { get; set; }

        /// <summary>
        /// Date time in UTC when meaningful activity was first logged
        /// </summary>
        [DataMember]
        public DateTimeOffset MigrationDate { get; set; }

        /// <summary>
        /// Name of the Data Motion action. expects UPGRADE and UPLOAD.
        /// If this name  is changed, reflect in valid values check in the table trigger as well
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// Numeric value corresponding to a specific ANC error
        /// Can be NULL
        /// </summary>
        [DataMember]
        public int? AnCResponseCode { get; set; }

        /// <summary>
        /// Cloud data file ID
        /// </summary>
        [DataMember]
        public int? CdfId { get; set; }

        /// <summary>
        /// Guid value used to record the path and destination for the data file
        /// </summary>
        [DataMember]
        public Guid? DataFileGuid { get; set; }

        /// <summary>
        /// Desktop client version needed in AnC Service
        /// </summary>
        [DataMember]
        public string ARClientVersion { get; set; }

        public override string ToString()
        {
            return $"{nameof(MigrationLogGuid)} = {MigrationLogGuid}, " +
                   $"{nameof(MyDotUser)} = {MyDotUser ?? string.Empty}, " +
                   $"{nameof(SerialNumber)} = {SerialNumber ?? string.Empty}, " +
                   $"{nameof(MigratingFromVersion)} = {MigratingFromVersion ?? string.Empty}, " +
                   $"{nameof(LastWarning)} = {LastWarning ?? string.Empty}, " +
                   $"{nameof(Error)} = {Error ?? string.Empty}, " +
                   $"{nameof(MigrationDate)} = {MigrationDate}, " +
                   $"{nameof(Type)} = {Type ?? string.Empty}, " +
                   $"{nameof(AnCResponseCode)} = {(AnCResponseCode.HasValue ? AnCResponseCode.Value.ToString(CultureInfo.InvariantCulture) : "<NULL>")}, " +
                   $"{nameof(CdfId)} = {(CdfId.HasValue ? CdfId.Value.ToString(CultureInfo.InvariantCulture) : "<NULL>")}, " +
                   $"{nameof(DataFileGuid)} = {(DataFileGuid.HasValue ? DataFileGuid.Value.ToString() : "<NULL>")}, " +
                   $"{nameof(ARClientVersion)} = {ARClientVersion ?? "<NULL>"}";
        }
    }
}
