using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object used for passing the details of a data centre file to be released for use by a separate company file
    /// </summary>
    public class ReleaseSlotRequest
    {
        /// <summary>
        /// The GUID of the company file for the released schema
        /// </summary>
        [DataMember]
        public string CompanyFileId { get; set; }
        /// <summary>
        /// The location of the released schema
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }
        /// <summary>
        /// The name of the data centre containing the released schema - optional - null value will look up all data centres.
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }
    }
}
