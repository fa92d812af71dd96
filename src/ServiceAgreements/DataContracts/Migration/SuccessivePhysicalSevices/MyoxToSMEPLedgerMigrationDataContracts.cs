/*
 * A request to begin a migration. It adds to MyoxToSMEPLedgerMigrationRequestBase a serial number,
 * a user GUID, a blob name, an overwrite flag and the online users. Each online user is an
 * OnlineUserDto with an email, first and last names, and a role.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class BeginMigrationRequest
        : MyoxToSMEPLedgerMigrationRequestBase
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string UserGuid { get; set; }

        [DataMember]
        public string BlobName { get; set; }

        /// <summary>
        /// No default is set, so OnlineUsers is null unless it is supplied.
        /// </summary>
        [DataMember]
        public IEnumerable<OnlineUserDto> OnlineUsers { get; set; }

        [DataMember]
        public bool Overwrite { get; set; }
    }

    [DataContract]
    public class OnlineUserDto
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Role { get; set; }
    }
}
