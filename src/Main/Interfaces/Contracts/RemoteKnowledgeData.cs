/*
 * WCF data contract that GetKnowledge returns, holding knowledge bytes and a batch size that have
 * the same types PrepareDownload takes.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [DataContract(Namespace = "http://www.valnevik.com/cirrus/datacontracts/2011/01")]
    public class RemoteKnowledge
    {
        [DataMember]public byte[] Knowledge;
        [DataMember]public uint BatchSize;
    }
}
