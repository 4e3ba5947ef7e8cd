/*
 * Errors for listing operating rooms: an unknown failure or an invalid organization.
 */
namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms
{
    public enum ListOperatingRoomsQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
