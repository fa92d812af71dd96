/*
 * Maintenance mode switch marked for data contract serialization, with Off at 0 and On at 1.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public enum MaintenanceModeState
    {
        [EnumMember]
        Off,

        [EnumMember]
        On
    }
}
