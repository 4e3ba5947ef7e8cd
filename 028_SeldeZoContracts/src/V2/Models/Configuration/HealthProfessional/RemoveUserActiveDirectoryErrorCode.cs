/*
 * Failures of unlinking an Active Directory id; invalid_active_directory means the id isn't linked
 * to that user, not that it is unknown.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum RemoveUserActiveDirectoryErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("User doesn't exist or is inaccessible")]
        invalid_user,

        [Description("Active directory id is not associated to the user")]
        invalid_active_directory
    }
}
