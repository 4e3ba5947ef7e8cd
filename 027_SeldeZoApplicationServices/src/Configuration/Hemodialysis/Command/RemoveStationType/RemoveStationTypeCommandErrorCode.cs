/*
 * Lists the station type removal failures: unknown_error is 0, invalid_station_type is 1 and
 * stations_still_assigned is 2.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationType
{
    public enum RemoveStationTypeCommandErrorCode
    {
        unknown_error,
        invalid_station_type,
        stations_still_assigned
    }
}
