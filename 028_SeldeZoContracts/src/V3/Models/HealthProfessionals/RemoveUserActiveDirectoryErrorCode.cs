/*
 * Failure codes for unlinking an active directory id. invalid_active_directory means that id isn't
 * linked to the user.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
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
