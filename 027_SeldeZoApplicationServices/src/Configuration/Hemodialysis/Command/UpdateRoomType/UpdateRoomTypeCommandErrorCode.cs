/*
 * Lists the room type update failures; invalid_room_type takes slot 1, which invalid_organization
 * holds in the add enum.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateRoomType
{
    public enum UpdateRoomTypeCommandErrorCode
    {
        unknown_error,
        invalid_room_type,
        invalid_name,
        name_already_exists
    }
}
