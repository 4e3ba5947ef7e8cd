/*
 * Errors for removing a station type; stations_still_assigned (2) blocks removal while stations
 * remain assigned to that type.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum RemoveStationTypeErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid station type")]
        invalid_station_type,

        [Description("There are stations assigned to the station type")]
        stations_still_assigned
    }
}
