/*
 * Operation status response that also carries a long pool identifier, serialized under its
 * property name EasticPoolId.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class AddSqlInstanceResponse : OperationStatusResponse
    {
        [DataMember]
        public long EasticPoolId { get; set; }
    }
}
