using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class NewCompanyFileSettingsRest
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public DateTime ConversionMonth { get; set; }

        [DataMember]
        public short AccountingPeriod { get; set; }

        [DataMember]
        public short CurrentFinancialYear { get; set; }

        [DataMember]
        public short LastFinancialMonth { get; set; }

        [DataMember]
        public int ProductCode { get; set; }

        [DataMember]
        public int RegionCode { get; set; }

        [DataMember]
        public int FileLocation { get; set; }

        [DataMember]
        public string CloudFileDisplayName { get; set; }

        [DataMember]
        public int AccountListType { get; set; }

        [DataMember]
        public Guid DataFileGuid { get; set; }

        [DataMember]
        public int CompanyFileId { get; set; }

        [DataMember]
        public string ClientVersion { get; set; }
        /// <summary>
        /// Origin of the new company file creation
        /// Possible values, 0 for file creation by the Client, 1 for file creation by the Cloud service for migrating FS
        /// </summary>
        [DataMember]
        public int CompanyFileSource { get; set; }
    }
}
