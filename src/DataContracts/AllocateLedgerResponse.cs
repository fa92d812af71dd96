/*
 * Reports the outcome of a ledger allocation: the new data file's GUID and serial number, an
 * overall result, a validation outcome, an operation state and per-check validation results. Each
 * enum-typed property is kept off the wire. A paired read-only string property takes the enum
 * property's name through DataMember(Name) and serializes the enum member's name instead of its
 * number. ValidationOperationResult2 applies the same pattern to each individual check.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class AllocateLedgerResponse
    {
        /// <summary>
        /// Starts RequestId as the string form of Guid.Empty and ValidationResults as an empty
        /// list, so neither is null on a newly built response.
        /// </summary>
        public AllocateLedgerResponse()
        {
            RequestId = Guid.Empty.ToString();
            ValidationResults = new List<ValidationOperationResult2>();
        }

        [DataMember]
        public Guid DataFileGuid { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string RequestId { get; set; }


        public OperationResult OperationResultCode { get; set; }

        [DataMember(Name = "OperationResultCode")]
        public string ResultCodeString
        {
            // Enum.GetName yields the member's name, or null when OperationResultCode holds a
            // value with no named member.
            get { return Enum.GetName(typeof(OperationResult), OperationResultCode); }
            // The empty private setter lets the serializer accept this member on input while
            // discarding the value, so the enum property stays unchanged.
            private set { }
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Detail { get; set; }

        public ValidationResult ValidationResultCode { get; set; }


        [DataMember(Name = "ValidationResultCode")]
        public string ValidationResultCodeString
        {
            get { return Enum.GetName(typeof(ValidationResult), ValidationResultCode); }
            private set { }
        }

        public AllocateLedgerOperationState OperationStateCode { get; set; }


        [DataMember(Name = "OperationStateCode")]
        public string OperationStateCodeString
        {
            get { return Enum.GetName(typeof(AllocateLedgerOperationState), OperationStateCode); }
            private set { }
        }


        [DataMember]
        public IList<ValidationOperationResult2> ValidationResults { get; private set; }
    }

    [DataContract]
    public class ValidationOperationResult2
    {
        public Result ResultCode { get; set; }

        [DataMember(Name = "ResultCode")]
        public string ResultCodeString
        {
            get { return Enum.GetName(typeof(Result), ResultCode); }
            private set { }
        }

        public ValidationState2 ValidationStateCode { get; set; }


        [DataMember(Name = "ValidationStateCode")]
        public string ValidationStateCodeString
        {
            get { return Enum.GetName(typeof(ValidationState2), ValidationStateCode); }
            private set { }
        }


        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Detail { get; set; }
    }
}
