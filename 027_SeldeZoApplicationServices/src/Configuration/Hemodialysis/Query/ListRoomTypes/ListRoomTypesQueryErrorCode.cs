/*
 * Lists the room type list failures; invalid_organization has the value 1.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListRoomTypes
{
    public enum ListRoomTypesQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
