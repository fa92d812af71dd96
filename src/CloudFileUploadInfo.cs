/*
 * Data contract carrying a shared access key, container URI, table name and Guid row key for
 * uploading a cloud file.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CloudFileUploadInfo
    {
        [DataMember]
        public string SharedAccessKey { get; set; }
        [DataMember]
        public string ContainerUri { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public Guid RowKey { get; set; }
    }
}
