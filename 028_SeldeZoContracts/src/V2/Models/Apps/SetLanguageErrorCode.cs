/*
 * Failures of setting a language; invalid_inpatient_area and invalid_language follow
 * unknown_error, which is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum SetLanguageErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid inpatient area id")]
        invalid_inpatient_area,

        [Description("Invalid pairing code")]
        invalid_language
    }
}
