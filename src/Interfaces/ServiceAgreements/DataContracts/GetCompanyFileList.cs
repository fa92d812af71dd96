/*
 * Shapes a paged company-file list. The response holds a ListData page, which has a page id and
 * CompanyFile entries, and a Pagination with previous and next strings; all of these are nested
 * types of the response. Data and Paging have private setters, so outside code sets them only
 * through the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetCompanyFileListResponse
    {
        /// <param name="data"> </param>
        /// <param name="paging"> </param>
        /// <exception cref="ArgumentNullException">if paging is null</exception>
        public GetCompanyFileListResponse(ListData data, Pagination paging)
        {
            Data = data;
            // Data may be null but Paging may not. A deserialized instance is not built through
            // this constructor, so this check guards only direct construction.
            Paging = paging ?? throw new ArgumentNullException(nameof(paging));
        }

        [DataMember]
        public ListData Data { get; private set; }

        [DataMember]
        public Pagination Paging { get; private set; }

        [DataContract]
        public class ListData
        {
            [DataMember]
            public long PageId { get; set; }

            [DataMember]
            public IEnumerable<CompanyFile> CompanyFiles { get; set; }
        }

        [DataContract]
        public class CompanyFile
        {
            [DataMember]
            public Guid CompanyDataFileGuid { get; set; }

            [DataMember]
            public UsabilityStatus Status { get; set; }

            [DataMember]
            public int UIAccessFlags { get; set; }

            [DataMember]
            public int ProductDefinitionId { get; set; }
        }

        /// <summary>
        /// The values are fixed explicitly, so an unset Status has the value 0, which is Unknown.
        /// </summary>
        public enum UsabilityStatus
        {
            Unknown = 0,
            Available = 1,
            Unavailable = 2
        }

        [DataContract]
        public class Pagination
        {
            [DataMember]
            public string Prev { get; set; }

            [DataMember]
            public string Next { get; set; }
        }
    }
}
