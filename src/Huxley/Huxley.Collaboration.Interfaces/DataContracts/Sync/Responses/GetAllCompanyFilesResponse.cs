using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object for wrapping up what a GetAllCompanyFiles response should contain.
    /// </summary>
    [DataContract]
    public class GetAllCompanyFilesResponse
    {

        /// <summary>
        /// The next batch index to retrieve for subsequent GetAllCompanyFiles calls
        /// </summary>
        [DataMember]
        public long? NextBatchIndex { get; set; }

        /// <summary>
        /// Contains an list of GetCompanyFileResponse objects representing the list of
        /// company files in a given batch.
        /// </summary>
        [DataMember]
        public IList<GetCompanyFileResponse> CompanyFiles { get; set; } 

    }

}
