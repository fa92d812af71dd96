using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object used for passing the details of a company file status to be written against an allocated schema
    /// </summary>
    [DataContract]
    public class EndAllocateSlotRequest
    {
        /// <summary>
        /// The GUID of the company file for the allocated schema
        /// </summary>
        [DataMember]
        public string CompanyFileId { get; set; }
        /// <summary>
        /// The location of the allocated schema
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }
        /// <summary>
        /// The name of the data centre containing the allocated schema - optional - null value will look up all data centres.
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }
    }
}
