/*
 * A per-data-file result sent with its enum codes as names: ResultCode is not serialized, and
 * ResultCodeString converts it both ways. The generic form adds a code of enum type T, written by
 * name.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class ServiceResult
    {
        [DataMember]
        public string DataFileGuid { get; set; }

        public Result ResultCode { get; set; }

        [DataMember(Name = "ResultCode")]
        public string ResultCodeString
        {
            get { return System.Enum.GetName(typeof(Result), ResultCode); }
            // Enum.Parse throws on a null or unknown name, so deserialization fails for such
            // input.
            private set { ResultCode = (Result)System.Enum.Parse(typeof(Result), value); } //required for de-serialization
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Detail { get; set; }
    }

    [DataContract]
    public class ServiceResult<T> : ServiceResult
    {
        public T ResultStateCode { get; set; }

        [DataMember(Name = "ResultStateCode")]
        public string ResultStateCodeString
        {
            get { return System.Enum.GetName(typeof(T), ResultStateCode); }
            private set { } //required for de-serialization
        }
    }
}
