/*
 * Error codes for removing profiles from a user, numbered 0 to 3. at_least_one_profile_is_required
 * (3) refuses a removal that would leave the user with none.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum RemoveUserProfilesErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("User doesn't exist or is inaccessible")]
    invalid_user,
    [Description("Profile is not associated to the user")]
    invalid_profile,
    [Description("User is required to have at least one profile")]
    at_least_one_profile_is_required
}
