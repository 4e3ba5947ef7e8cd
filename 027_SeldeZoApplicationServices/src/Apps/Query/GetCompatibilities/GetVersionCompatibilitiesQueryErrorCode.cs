/*
 * Lists the version-compatibility query failures: unknown_error is 0 and invalid_app is 1.
 */
namespace SeldeZo.Application.Services.Apps.Query.GetCompatibilities
{
    public enum GetVersionCompatibilitiesQueryErrorCode
    {
        unknown_error,
        invalid_app
    }
}
