/*
 * The two actions on an invitation, with Create at 0 and Revoke at 1.
 */
using System.Xml.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum InvitationAction
    {
        Create,
        Revoke
    }
}
