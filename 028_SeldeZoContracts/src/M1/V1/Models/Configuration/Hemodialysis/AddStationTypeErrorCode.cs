/*
 * Errors for adding a station type, numbered 0 to 2; unlike the other add enums it has no
 * invalid_name member.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum AddStationTypeErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization,

        [Description("Name already exists")]
        name_already_exists
    }
}
