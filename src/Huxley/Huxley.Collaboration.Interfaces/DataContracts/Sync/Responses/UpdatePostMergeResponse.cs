using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object used to encapsulate the response from the UpdatePostMerge method on the sync service.
    /// </summary>
    [DataContract]
    public class UpdatePostMergeResponse : OperationStatusResponse
    {
    }
}
