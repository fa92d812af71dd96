using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Contains a list of deleted companies files that are older that are older than the specified date.
    /// </summary>
    [DataContract]
    public class GetDeletedCompanyFileInformationResponse : OperationStatusResponse
    {
        /// <summary>
        /// The deleted company files information
        /// </summary>
        [DataMember]
        public IList<DeletedCompanyFileInformation> DeletedCompanyFiles { get; set; }
    }
}
