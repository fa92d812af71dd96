/*
 * Operation status response that adds the company file status as a raw integer rather than an
 * enum.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CompanyFileStatusResponse : OperationStatusResponse
    {
        [DataMember]
        public int CompanyFileStatus { get; set; }
    }
}
