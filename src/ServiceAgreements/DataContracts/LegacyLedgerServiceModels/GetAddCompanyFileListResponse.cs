using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// The get company file summary list response.
    /// </summary>
    [DataContract]
    public class GetCompanyFileSummaryListResponse
        : OperationStatusResponse
    {
        /// <summary>
        /// Filled only in the constructor. The property has no setter.
        /// </summary>
        private readonly IList<PublicApiCloudFileSummaryInfo> _cloudFileSummaryInfo = new List<PublicApiCloudFileSummaryInfo>();
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCompanyFileSummaryListResponse"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public GetCompanyFileSummaryListResponse(IList<PublicApiCloudFileDisplayInfo> list = null)
        {
            // A null list leaves CloudFileSummaryInfo empty, never null.
            if (list != null)
            {
                foreach (var item in list)
                {
                    // Absent values become defaults, so a null DataFileGuid reads as Guid.Empty
                    // and a null RegionCode reads as 0. Only these four fields are copied;
                    // connection and database details stay behind.
                    var cloudInfo = new PublicApiCloudFileSummaryInfo
                    {
                        CompanyName = item.CompanyName,
                        DataFileGuid = item.DataFileGuid.GetValueOrDefault(),
                        RegionCode = item.RegionCode ?? default(int),
                        HasAdminRights = item.HasAdminRights,
                    };
                    _cloudFileSummaryInfo.Add(cloudInfo);
                }
            }
        }

        /// <summary>
        /// Gets the cloud file info.
        /// </summary>
        [DataMember]
        public IList<PublicApiCloudFileSummaryInfo> CloudFileSummaryInfo => _cloudFileSummaryInfo;
    }


}
