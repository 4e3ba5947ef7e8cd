/*
 * Request completion failures. invalid_request, value 1, is the only specific reason.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum CompletePatientRequestErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid request id")]
        invalid_request
    }
}
