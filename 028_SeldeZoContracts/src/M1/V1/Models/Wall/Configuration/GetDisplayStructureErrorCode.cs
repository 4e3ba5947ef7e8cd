/*
 * Lists the reasons that reading a wall display structure can fail. invalid_organization is first
 * and the default, and unknown_error is last at 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public enum GetDisplayStructureErrorCode
    {
        [Description("Organization doesn't exist")] 
        invalid_organization,
        [Description("Configuration doesn't exist")]
        invalid_configuration,
        [Description("Configuration isn't active")]
        inactive_configuration,
        [Description("Unknown error")] 
        unknown_error
    }
}
