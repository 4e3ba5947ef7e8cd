/*
 * Error codes for checking version compatibility, for an invalid application or version.
 */
namespace SeldeZo.Application.Services.Apps.Query.CheckVersionCompatibility
{
    public enum CheckVersionCompatibilityQueryErrorCode
    {
        unknown_error,
        invalid_application,
        invalid_version
    }
}
