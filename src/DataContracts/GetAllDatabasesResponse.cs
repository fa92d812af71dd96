/*
 * One batch of DatabaseInformation entries together with a nullable long batch index, which lets a
 * message leave the next index out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetAllDatabasesResponse
    {
        [DataMember]
        public long? NextBatchIndex { get; set; }

        [DataMember]
        public IList<DatabaseInformation> Databases { get; set; }
    }
}
