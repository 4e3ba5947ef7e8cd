/*
 * Lists the station type update failures; with no invalid_name member, name_already_exists is 2.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateStationType
{
    public enum UpdateStationTypeCommandErrorCode
    {
        unknown_error,
        invalid_station_type,
        name_already_exists
    }
}
