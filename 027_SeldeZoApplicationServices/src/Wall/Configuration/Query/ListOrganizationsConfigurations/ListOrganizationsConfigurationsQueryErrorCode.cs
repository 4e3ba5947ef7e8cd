/*
 * Holds the only error code for listing organization configurations, unknown_error, with value 0.
 */
namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations
{
    public enum ListOrganizationsConfigurationsQueryErrorCode
    {
        unknown_error,
    }
}
