using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="BeginAllocateSlotRequest" />.
    /// </summary>
    [DataContract]
    public class BeginAllocateSlotRequest
    {
        /// <summary>
        /// Gets or sets the company file identifier.
        /// </summary>
        /// <value>
        /// The company file identifier.
        /// </value>
        [DataMember]
        public string CompanyFileId { get; set; }

        /// <summary>
        /// Gets or sets the correlation identifier.
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the data centre location code.
        /// </summary>
        /// <value>
        /// The data centre identifier.
        /// </value>
        [DataMember]
        public string DataCentreLocationCode { get; set; }

        /// <summary>
        /// The Provisioning type of the request
        /// </summary>
        [DataMember]
        public int RequestType { get; set; }
    }

    /// <summary>
    /// Represents the <see cref="BeginAllocateSlotResponse" />.
    /// </summary>
    [DataContract]
    public class BeginAllocateSlotResponse
        : OperationStatusResponse
    {
    }
}
