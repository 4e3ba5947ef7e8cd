/*
 * Errors for removing a room type; rooms_still_assigned (2) blocks removal while rooms still use
 * that type.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum RemoveRoomTypeErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid room type")]
        invalid_room_type,

        [Description("Room type is assigned to one or more rooms")]
        rooms_still_assigned
    }
}
