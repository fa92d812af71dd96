/*
 * WCF data contract that GetStatistics returns for a job, holding a count of failed changes and a
 * count of applied changes.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [DataContract(Namespace = "http://www.valnevik.com/cirrus/datacontracts/2011/01")]
    public class ChangeStatistics
    {
        [DataMember]public int Failed;
        [DataMember]public int Applied;
    }
}
