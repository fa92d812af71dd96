/*
 * Invitation response states; Unknown is 0, so an unset field reads as Unknown.
 */
using System.Xml.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum InvitationStatus
    {
        Unknown,
        Accepted,
        Pending,
        Rejected
    }
}
