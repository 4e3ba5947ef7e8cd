/*
 * Lists the movement type list failures: unknown_error is 0 and invalid_organization is 1.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes
{
    public enum ListMovementTypesQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
