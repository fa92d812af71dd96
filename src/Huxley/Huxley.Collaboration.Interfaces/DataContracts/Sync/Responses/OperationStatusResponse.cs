using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Object for wrapping up what a response should contain after errors/failures
    /// </summary>
    [DataContract]
    public class OperationStatusResponse
    {
        /// <summary>
        /// Value returned by the service to indicate whether the operation succeeded.
        /// true = Success.
        /// false = Failure.
        /// </summary>
        [DataMember]
        public bool Succeeded { get; set; }

        /// <summary>
        /// A string containing the error message detailing why the call failed (if it did fail.)
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// A string containing information that will help developers work out
        /// where they went wrong while using this service (if it wasn't successful)
        /// </summary>
        [DataMember]
        public string ErrorDetail { get; set; }

        /// <summary>
        /// An integer representing an error code
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }
    }

}
