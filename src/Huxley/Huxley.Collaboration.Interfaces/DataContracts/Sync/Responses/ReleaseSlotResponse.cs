using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object for wrapping up what a ReleaseSlotResponse response would contain after error/failures
    /// </summary>
    [DataContract]
    public class ReleaseSlotResponse : OperationStatusResponse
    {

    }

}
