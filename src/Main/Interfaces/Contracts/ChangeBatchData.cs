/*
 * WCF data contract that GetChangeBatchData returns for a job, holding a context and a batch as
 * raw bytes, a list of batch file names, and a flag.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [DataContract(Namespace = "http://www.valnevik.com/cirrus/datacontracts/2011/01")]
    public class ChangeBatchData
    {
        [DataMember] public byte[] Context;
        [DataMember] public byte[] Batch;
        [DataMember] public string[] BatchFiles;
        [DataMember] public bool IsBatched;
    }
}
