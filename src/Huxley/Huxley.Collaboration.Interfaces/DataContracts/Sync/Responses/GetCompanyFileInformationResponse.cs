using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object for wrapping up what a GetCompanyFileInformation response should contain.
    /// Attempting to retrieve information for a slot that hasn't been allocated to a
    /// ledger will result in an error.
    /// </summary>
    [DataContract]
    public class GetCompanyFileInformationResponse : OperationStatusResponse
    {

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string SchemaVersion { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string DataCenterLocationCode { get; set; }

        [DataMember]
        public string ContainerName { get; set; }

        [DataMember]
        public string ContainerUsername { get; set; }

        [DataMember]
        public string ContainerPassword { get; set; }

    }

}
