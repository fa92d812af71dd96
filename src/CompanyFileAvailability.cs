/*
 * Availability states for a company file. Numbering starts at 1, so the default value 0 matches no
 * named member.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum CompanyFileAvailability
    {
        Available = 1,
        NotAvailableToUser = 2,
        DoesNotExist = 3,
        Restoring = 4,
        Upgrading = 5,
        Maintenance = 6,
        DataCentreOffline = 7,
        InBackup = 8
    }
}
