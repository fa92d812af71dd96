/*
 * Data contract pairing an integer CdfId with a user list, which the constructor creates empty so
 * a new instance never starts with a null list.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class CloudFile
    {
        [DataMember]
        public int CdfId { get; set; }

        [DataMember]
        public ListOfUsersType ListOfUsers { get; set; }

        public CloudFile()
        {
            ListOfUsers = new ListOfUsersType();
        }
    }
}
