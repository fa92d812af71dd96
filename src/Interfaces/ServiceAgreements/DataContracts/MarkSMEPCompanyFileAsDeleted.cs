using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="MarkSMEPCompanyFileAsDeletedRequest"/> Data Contract.
    /// </summary>
    [DataContract]
    public class MarkSMEPCompanyFileAsDeletedRequest
    {
        [DataMember]
        public string CompanyFileId { get; set; }

        public override string ToString()
        {
            return $"{{CompanyFileId: {CompanyFileId}}}";
        }
    }

    /// <summary>
    ///     Represents the <see cref="MarkSMEPCompanyFileAsDeletedResponse" /> data contract.
    /// </summary>
    public class MarkSMEPCompanyFileAsDeletedResponse : OperationStatusResponse
    {
    }
}
