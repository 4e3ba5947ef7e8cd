/*
 * Lists the station property update failures, numbered like the room type update enum, with
 * name_already_exists at 3.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateStationProperty
{
    public enum UpdateStationPropertyCommandErrorCode
    {
        unknown_error,
        invalid_station_property,
        invalid_name,
        name_already_exists
    }
}
