/*
 * Describes a partner user for a new company file: name, email, role, password, and flags for
 * advisor, invitation and online administrator. It carries no data contract attributes.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class NewCompanyFileRequestSettingPartnerUser
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string Role { get; set; }

        public string Password { get; set; }

        public bool IsAdvisor { get; set; }

        public bool InviteUser { get; set; }

        public bool IsOnlineAdministrator { get; set; }
    }
}
