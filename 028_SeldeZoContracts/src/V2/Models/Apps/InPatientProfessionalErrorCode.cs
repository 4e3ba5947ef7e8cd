/*
 * Failures for inpatient professional calls: unknown_error (0), an invalid inpatient area, or an
 * invalid language.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum InPatientProfessionalErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid inpatient area")]
        invalid_inpatient_area,

        [Description("Invalid language")]
        invalid_language
    }
}
