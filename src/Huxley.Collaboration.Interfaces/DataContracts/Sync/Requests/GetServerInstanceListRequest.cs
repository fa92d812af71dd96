using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object used for passing the request for the service to return all computers that serve the Data Centre and accept a given schema version.
    /// </summary>
    [DataContract]
    public class GetServerInstanceListRequest
    {
        /// <summary>
        /// The name of the data centre containing the released schema - optional - null value will look up all data centres.
        /// </summary>
        [DataMember]
        public string DataCentreLocationCode { get; set; }

        /// <summary>
        /// The string version of the schema to check for
        /// </summary>
        [DataMember]
        public string Version { get; set; }

    }

}
