/*
 * Lists the directory account update failures, with the same three members and values as the
 * removal enum.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory
{
    public enum UpdateUserActiveDirectoryCommandErrorCode
    {
        unknown_error,
        invalid_user,
        invalid_active_directory
    }
}
