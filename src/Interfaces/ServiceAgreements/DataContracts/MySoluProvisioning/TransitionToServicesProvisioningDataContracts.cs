/*
 * Defines the bake-ledgers exchange. The request carries a request id and a list of TenancyInfo
 * entries keyed by serial number and region. The response reports an operation state and a list of
 * ProvisionSMEPLedgersResult2 entries. Enum codes stay out of the contract; string properties
 * expose them instead, returning the constant's name under the enum property's own wire name. The
 * constructors create both lists empty, and the response's list has a private setter, so callers
 * fill it in place.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class BakeSMEPLedgersRequest
    {
        [DataMember]
        public string RequestId { get; set; }

        [DataMember]
        public IList<TenancyInfo> TenancyInfos { get; set; }

        public string GetRequestIdString()
        {
            // Example: a RequestId of "r1" gives RequestId = 'r1', and a null RequestId gives
            // RequestId = ''.
            return $"RequestId = '{RequestId}'";
        }

        public BakeSMEPLedgersRequest()
        {
            TenancyInfos = new List<TenancyInfo>();
        }
    }

    [DataContract]
    public class TenancyInfo
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public int RegionCode { get; set; }

        /// <summary>
        /// No default is set here, so Tenants stays null until it is assigned or deserialized.
        /// </summary>
        [DataMember]
        public IList<TenantSettings> Tenants { get; set; }
    }

    [DataContract]
    public class BakeSMEPLedgersResponse
        : MigrationOperationResponse
    {
        public BakeSMEPLedgersResponse()
        {
            OperationResults = new List<ProvisionSMEPLedgersResult2>();
        }

        public ProvisionSMEPLedgersOperationState2 OperationStateCode { get; set; }

        [DataMember(Name = "OperationStateCode")]
        public string OperationStateCodeString
        {
            get { return System.Enum.GetName(typeof(ProvisionSMEPLedgersOperationState2), OperationStateCode); }
            // The setter discards its value, so reading a message back leaves OperationStateCode
            // at its default.
            private set { } //required for de-serialization
        }

        [DataMember]
        public System.Collections.Generic.IList<ProvisionSMEPLedgersResult2> OperationResults { get; private set; }
    }

    [DataContract]
    public class ProvisionSMEPLedgersResult2
    {
        [DataMember]
        public string DataFileGuid { get; set; }

        public Result ResultCode { get; set; }

        [DataMember(Name = "ResultCode")]
        public string ResultCodeString
        {
            // Returns null when ResultCode matches no named Result constant.
            get { return System.Enum.GetName(typeof(Result), ResultCode); }
            private set { } //required for de-serialization
        }

        public ProvisionSMEPLedgersResultState2 OperationResultStateCode { get; set; }

        [DataMember(Name = "OperationResultStateCode")]
        public string OperationResultStateCodeString
        {
            get { return System.Enum.GetName(typeof(ProvisionSMEPLedgersResultState2), OperationResultStateCode); }
            private set { } //required for de-serialization
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Detail { get; set; }
    }
}
