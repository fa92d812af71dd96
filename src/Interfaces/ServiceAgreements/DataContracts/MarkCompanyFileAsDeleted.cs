using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="MarkARLCompanyFileAsDeletedRequest"/> Data Contract.
    /// </summary>
    [DataContract]
    public class MarkARLCompanyFileAsDeletedRequest
    {
        [DataMember]
        public string CompanyFileId { get; set; }

        public override string ToString()
        {
            return $"{{CompanyFileId: {CompanyFileId}}}";
        }
    }

    /// <summary>
    /// Represents the <see cref="MarkARLCompanyFileAsDeletedResponse"/> Data Contract.
    /// </summary>
    public class MarkARLCompanyFileAsDeletedResponse : OperationStatusResponse
    {
        public MarkARLCompanyFileAsDeletedResponse()
        {
        }
    }
}
