/*
 * Lists the station property removal failures, numbered the same as station type removal:
 * unknown_error is 0, an invalid item is 1 and stations_still_assigned is 2.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationProperty
{
    public enum RemoveStationPropertyCommandErrorCode
    {
        unknown_error,
        invalid_station_property,
        stations_still_assigned
    }
}
