using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Response object for the EndDropSchema service call.
    /// </summary>
    [DataContract]
    public class EndDropSchemaResponse
    {
        /// <summary>
        /// Return status $EndDropSchemaStatus (OK, LedgerNotFoundError, FileStillExistsError, GeneralError)
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// If the return Status was not OK, this variable contains the error description.
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// If the return Status was not OK, this variable contains the correlation / additional error information.
        /// </summary>
        [DataMember]
        public string ErrorDetail { get; set; }
        /// <summary>
        /// If the return Status was not OK, this variable contains the correlation / additional error code.
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }
    }
}
