/*
 * Lists the station property creation failures, with the same four members and values as
 * AddRoomTypeCommandErrorCode.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationProperty
{
    public enum AddStationPropertyCommandErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_name,
        name_already_exists
    }
}
