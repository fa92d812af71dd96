using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object used for passing the details of a company file status to be written against a dropped schema
    /// </summary>
    [DataContract]
    public class EndDropSchemaRequest
    {
        /// <summary>
        /// The GUID of the company file for the dropped schema
        /// </summary>
        [DataMember]
        public string CompanyFileId { get; set; }
        /// <summary>
        /// The location of the dropped schema
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }
        /// <summary>
        /// The name of the data centre containing the dropped schema - optional - null value will look up all data centres.
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }
    }
}
