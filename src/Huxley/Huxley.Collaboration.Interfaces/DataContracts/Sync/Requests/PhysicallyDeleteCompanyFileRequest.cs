using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class PhysicallyDeleteCompanyFileRequest
    {
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Name of the database that was used to hold the company file data
        /// </summary>
        [DataMember]
        public string DatabaseName { get; set; }

        /// <summary>
        /// Name of the database instance that was used to hold the company file data
        /// </summary>
        [DataMember]
        public string InstanceName { get; set; }
    }
}
