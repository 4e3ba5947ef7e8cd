/*
 * Errors for adding a station property, numbered 0 to 3. unknown_error is 0 and the default, and
 * name_already_exists (3) reports a name clash.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum AddStationPropertyErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization,

        [Description("Invalid name")]
        invalid_name,

        [Description("Name already exists")]
        name_already_exists
    }
}
