/*
 * Errors for updating a station property, numbered 0 to 3, with invalid_name as 2 and
 * name_already_exists as 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum UpdateStationPropertyErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid station property")]
        invalid_station_property,

        [Description("Invalid name")]
        invalid_name,

        [Description("Name already exists")]
        name_already_exists
    }
}
