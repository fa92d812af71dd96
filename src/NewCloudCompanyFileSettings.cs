/*
 * Data contract holding everything needed to create a new cloud company file: file and company
 * details, financial year settings, product and region codes, location, the data file Guid and
 * partner users. Every property is a DataMember, so all of them cross the service boundary.
 * MockCreateCompanyFile takes it as input, alongside a separate CDF id and data file Guid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class NewCloudCompanyFileSettings
    {
        /// <summary>
        /// Creates PartnerUsers empty for instances built in code. Deserialization bypasses this
        /// constructor, so PartnerUsers stays null if the payload omits it.
        /// </summary>
        public NewCloudCompanyFileSettings()
        {
            PartnerUsers = new List<NewCompanyFileRequestSettingPartnerUser>();
        }

        [DataMember]
        public string DatabaseFileName { get; set; }
        [DataMember]
        public int AccountsListType { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string FaxNumber { get; set; }
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value arrives as DateTime.MinValue rather than as missing.
        /// </summary>
        [DataMember]
        public DateTime ConversionMonth { get; set; }
        /// <summary>
        /// The period and both financial fields below are shorts, limiting them to -32768 through
        /// 32767.
        /// </summary>
        [DataMember]
        public short AccountingPeriod { get; set; }
        [DataMember]
        public string ABN { get; set; }
        [DataMember]
        public string CompanyNumber { get; set; }
        [DataMember]
        public string SalesTaxNumber { get; set; }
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
        public string LocalFileNameForOnlineFiles { get; set; }
        [DataMember]
        public string CloudFileDisplayName { get; set; }
        /// <summary>
        /// Non-nullable Guid, so an unset value is Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid DataFileGuid { get; set; }
        [DataMember]
        public int CompanyFileId { get; set; }
        [DataMember]
        public CompanyFileSource CompanyFileSource { get; set; }
        /// <summary>
        /// Has a public setter, so a caller can replace the list the constructor created, including
        /// with null.
        /// </summary>
        [DataMember]
        public List<NewCompanyFileRequestSettingPartnerUser> PartnerUsers { get; set; }

    }
}
