using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object for returning the a list of serever names to the client.
    /// </summary>
    [DataContract]
    public class GetServerInstanceListResponse : OperationStatusResponse
    {
        /// <summary>
        /// A list of names of the serever names to the client.
        /// </summary>
        [DataMember]
        public IList<string> List { get; set; }
    }
}
