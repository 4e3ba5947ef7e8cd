/*
 * Lists the profile add failures; invalid_profile is 1 and invalid_user is 2, the reverse of the
 * removal enum.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserProfiles
{
    public enum AddUserProfilesCommandErrorCode
    {
        unknown_error,
        invalid_profile,
        invalid_user
    }
}
