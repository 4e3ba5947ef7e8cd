/*
 * Failure codes for removing profiles from a user, with implicit values 0 to 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public enum RemoveUserProfilesErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("User doesn't exist or is inaccessible")]
        invalid_user,
        [Description("Profile is not associated to the user")]
        invalid_profile,
        /// <summary>
        /// Its text states that a user must keep at least one profile.
        /// </summary>
        [Description("User is required to have at least one profile")]
        at_least_one_profile_is_required
    }
}
