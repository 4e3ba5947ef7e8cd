/*
 * Error codes for changing compatibility when the app or version is invalid.
 */
namespace SeldeZo.Application.Services.Apps.Command.ChangeCompatibility
{
    public enum ChangeCompatibilityCommandErrorCode
    {
        unknown_error,
        invalid_app,
        invalid_version
    }
}
