/*
 * Error codes for adding an app version, including a duplicated version.
 */
namespace SeldeZo.Application.Services.Apps.Command.AddVersion
{
    public enum AddVersionCommandErrorCode
    {
        unknown_error,
        invalid_app,
        duplicated_version
    }
}
