/*
 * Migration status report that extends the shared migration status fields. It adds an operation
 * id, status text, inviteable online users, timestamps, activity names, and a failure message and
 * detail. The timestamps and status travel as strings, so whoever fills them sets their format.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class GetMigrationStatusResponse: MyoxToSMEPLedgerMigrationOperationStatusResponse
    {
        /// <summary>
        /// Starts InviteableOnlineUsers as an empty list, so a new response holds an empty user
        /// collection rather than null.
        /// </summary>
        public GetMigrationStatusResponse()
        {
            InviteableOnlineUsers = new List<OnlineUserDto>();
        }

        [DataMember]
        public string OperationId { get; set; }

        [DataMember]
        public string MigrationStatus { get; set; }

        [DataMember]
        public IEnumerable<OnlineUserDto> InviteableOnlineUsers { get; set; }

        [DataMember]
        public string EnqueuedAt { get; set; }

        [DataMember]
        public string LastUpdatedAt { get; set; }

        [DataMember]
        public string ActivityFlow { get; set; }

        [DataMember]
        public string LastActivity { get; set; }

        [DataMember]
        public string FailureActivity { get; set; }

        [DataMember]
        public string MigrationFailureMessage { get; set; }

        [DataMember]
        public string MigrationFailureDetail { get; set; }
    }
}
