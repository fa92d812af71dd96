using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class UpgradeCloudCompanyFileSettings
    {
        /// <summary> The ID of the File to upgrade </summary>
        [DataMember]
        public Guid CompanyFileId { get; set; }
        /// <summary> The Username to use for connecting to the database </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary> The Password to use for connecting to the database </summary>
        [DataMember]
        public string UserPassword { get; set; }
        /// <summary> The Schema target version of the file</summary>
        [DataMember]
        public Version SchemaVersion { get; set; }
        /// <summary> Application Licence XML needed to enable IntelliBank for File Upgrades</summary>
        [DataMember]
        public string ApplicationLicenceXml { get; set; }
        /// <summary> Logged on user who has initiated upgrading company file</summary>
        [DataMember]
        public Guid LoggedOnUserId { get; set; }
        /// <summary> Logged on user name</summary>
        [DataMember]
        public string LoggedOnUserName { get; set; }
        /// <summary>The ado.net connection string to the database for upgrading the file</summary>
        [DataMember]
        public string ConnectionString { get; set; }
    }
}
