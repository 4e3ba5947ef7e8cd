/*
 * Error codes for getting a display structure; invalid_organization is 0 and thus the default, not
 * unknown_error.
 */
namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    public enum GetDisplayStructureQueryErrorCode
    {
        invalid_organization,
        invalid_configuration,
        inactive_configuration,
        unknown_error,
    }

}
