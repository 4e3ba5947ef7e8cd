/*
 * Errors for updating a room type, numbered 0 to 3. Here invalid_name comes last, after
 * name_already_exists, so its number is 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum UpdateRoomTypeErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid room type")]
        invalid_room_type,

        [Description("Name already exists")]
        name_already_exists,

        [Description("Invalid name")]
        invalid_name
    }
}
