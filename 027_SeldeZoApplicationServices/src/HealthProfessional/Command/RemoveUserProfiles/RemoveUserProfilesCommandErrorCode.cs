/*
 * Lists the profile removal failures; invalid_user (1) comes before invalid_profile (2).
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserProfiles
{
    public enum RemoveUserProfilesCommandErrorCode
    {
        unknown_error,
        invalid_user,
        invalid_profile,
        /// <summary>
        /// Has the value 3; the trailing comma after it is valid C# and adds no member.
        /// </summary>
        at_least_one_profile_is_required,
    }
}
