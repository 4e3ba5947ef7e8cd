/*
 * Errors for removing a station property; stations_still_assigned (2) blocks removal while any
 * station still carries the property.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum RemoveStationPropertyErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid station property")]
        invalid_station_property,

        [Description("Station property is assigned to one or more stations")]
        stations_still_assigned
    }
}
