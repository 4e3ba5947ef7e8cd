/*
 * Failure codes for linking an active directory id to a user, each paired with Description text.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public enum AddUserActiveDirectoryErrorCode
    {
	    /// <summary>
	    /// Implicit value 0, so also the default of this enum.
	    /// </summary>
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("User doesn't exist or is inaccessible")]
        invalid_user,
        [Description("Active directory id doesn't exist")]
        invalid_active_directory,
        [Description("Attempting to add a duplicate active directory id or the user already has a confguration for that active directory id")]
        duplicated_active_directory
    }
}
