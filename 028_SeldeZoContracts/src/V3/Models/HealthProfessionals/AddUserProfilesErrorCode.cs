/*
 * Failure codes for adding profiles to a user: unknown_error is 0, invalid_profile is 1 and
 * invalid_user is 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public enum AddUserProfilesErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Profile doesn't exist")]
        invalid_profile,
        [Description("User doesn't exist or is inaccessible")]
        invalid_user,
    }
}
