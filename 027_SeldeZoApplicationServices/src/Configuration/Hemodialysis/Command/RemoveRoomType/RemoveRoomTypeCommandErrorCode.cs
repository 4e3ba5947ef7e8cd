
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveRoomType
{
    public enum RemoveRoomTypeCommandErrorCode
    {
        unknown_error,
        invalid_room_type,
        /// <summary>
        /// Has the value 2, for a type still in use, apart from an unknown room type at 1.
        /// </summary>
        rooms_still_assigned
    }
}
