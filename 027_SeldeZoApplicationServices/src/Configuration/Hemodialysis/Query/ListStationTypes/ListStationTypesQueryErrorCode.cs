/*
 * Lists the station type list failures, with the same two members as the other hemodialysis list
 * queries.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListStationTypes
{
    public enum ListStationTypesQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
