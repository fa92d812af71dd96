using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    // Still use a complex type as parameters even if only one argument is required.
    // This will make method extension easier.
    [DataContract]
    public class StringInput
    {
        [DataMember]
        public string Input { get; set; }
    }

    [DataContract]
    public class StringOutput
    {
        [DataMember]
        public string Output { get; set; }
    }
}
