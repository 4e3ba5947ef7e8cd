/*
 * Ways adding profiles to a user can fail; unknown_error is 0 and the default of an unassigned
 * code.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum AddUserProfilesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Profile doesn't exist")]
        invalid_profile,

        [Description("User doesn't exist or is inaccessible")]
        invalid_user
    }
}
