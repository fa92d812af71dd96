using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object used for returning error information and state information of a company file (i.e. whether or not it's in maintenance mode)
    /// to a client from a SetMaintenanceMode request.
    /// </summary>
    [DataContract]
    public class SetMaintenanceModeResponse : OperationStatusResponse
    {

        /// <summary>
        /// The company file status code, after the SetMaintenanceMode request has been executed.
        /// </summary>
        [DataMember]
        public int CurrentStatus { get; set; }

    }
}
