using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{

    /// <summary>
    /// Object used for passing required info to set maintenance mode on and off.
    /// </summary>
    [DataContract]
    public class SetMaintenanceModeRequest
    {

        /// <summary>
        /// The GUID of the company file to be put into maintenance mode.
        /// </summary>
        [DataMember]
        public string CompanyFileId { get; set; }
        /// <summary>
        /// The tokenised credentials for the currently logged in ID.
        /// </summary>
        [DataMember]
        public string CorrelationId { get; set; }
        /// <summary>
        /// A value indicating whether to turn maintenance mode on or off.
        /// 0 = off.
        /// 1 = on.
        /// </summary>
        [DataMember]
        public int MaintenanceModeState { get; set; }

    }

}
