/*
 * Failures of registering a patient: unknown_error (0) or an invalid bed.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum RegisterPatientErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid bed id")]
        invalid_bed
    }
}
