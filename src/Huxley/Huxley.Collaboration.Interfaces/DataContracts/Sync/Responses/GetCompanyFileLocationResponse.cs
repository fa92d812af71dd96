using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object for returning the requested information about a company file's status to the sync client
    /// </summary>
    [DataContract]
    public class GetCompanyFileLocationResponse : OperationStatusResponse
    {
        [DataMember]
        public string CompanyDataFileGuid { get; set; }

        /// <summary>
        /// An integer that represents the location code of the company data file
        /// </summary>
        [DataMember]
        public string LocationCode { get; set; }

        /// <summary>
        /// A string containing the name of the company file location associated with the guid and location code
        /// </summary>
        [DataMember]
        public string LocationName { get; set; }

    }
}
