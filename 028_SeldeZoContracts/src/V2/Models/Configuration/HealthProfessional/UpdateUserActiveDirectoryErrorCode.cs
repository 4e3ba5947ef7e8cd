/*
 * Failures of updating a user's Active Directory link; same three members and values as
 * RemoveUserActiveDirectoryErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum UpdateUserActiveDirectoryErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("User doesn't exist or is inaccessible")]
        invalid_user,

        [Description("Active directory id is not associated to the user")]
        invalid_active_directory
    }
}
