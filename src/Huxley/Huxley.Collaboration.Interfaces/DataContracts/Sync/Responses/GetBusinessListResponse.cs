using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object for returning the list of Business entries for IDS Authorizable user E26DDBDD
    /// </summary>
    [DataContract]
    public class GetBusinessListResponse: OperationStatusResponse
    {
        private IList<BusinessListEntry> _businessListEntries;
        public GetBusinessListResponse(IList<BusinessListEntry> list = null)
        {
            // Null becomes an empty list for constructed responses.
            _businessListEntries = list ?? new List<BusinessListEntry>();
        }

        /// <summary>
        /// Deserialization skips the constructor, so a missing member leaves this null.
        /// </summary>
        [DataMember]
        public IList<BusinessListEntry> BusinessListEntries {  get { return _businessListEntries; } private set { _businessListEntries = value; } }
    }
}
