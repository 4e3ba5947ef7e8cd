/*
 * Lists the failures when linking a directory account; duplicated_active_directory (3) is kept
 * apart from invalid_active_directory (2).
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory
{
    public enum AddUserActiveDirectoryCommandErrorCode
    {
        unknown_error,
        invalid_user,
        invalid_active_directory,
        duplicated_active_directory
    }
}
