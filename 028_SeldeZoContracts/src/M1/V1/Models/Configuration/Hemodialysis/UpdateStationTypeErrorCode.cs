/*
 * Errors for updating a station type, numbered 0 to 2; it has no invalid_name member.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum UpdateStationTypeErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid station type")]
        invalid_station_type,

        [Description("Name already exists")]
        name_already_exists
    }
}
