/*
 * Returns the created company file's id as a string.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class NewCompanyFileCreateResponse
    {
        [DataMember]
        public string CompanyFileId { get; set; }
    }
}
