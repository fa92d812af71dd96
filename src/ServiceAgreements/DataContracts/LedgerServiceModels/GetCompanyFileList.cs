/*
 * A response that wraps a list of PublicApiCloudFileDisplayInfo entries alongside the base status
 * fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetPublicAPICompanyFileListResponse
        : OperationStatusResponse
    {
        private readonly IList<PublicApiCloudFileDisplayInfo> _cloudFileDisplayInfo;

        public GetPublicAPICompanyFileListResponse(IList<PublicApiCloudFileDisplayInfo> list = null)
        {
            // A null argument yields an empty list. A list that is passed in is kept by reference,
            // so later changes to it show in the response.
            _cloudFileDisplayInfo = list ?? new List<PublicApiCloudFileDisplayInfo>();
        }

        [DataMember]
        public IList<PublicApiCloudFileDisplayInfo> CloudFileDisplayInfo => _cloudFileDisplayInfo;
    }
}
