/*
 * Failure codes for completing a patient request: an unexpected error or an unknown request id.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum CompletePatientRequestErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid request id")]
    invalid_request
}
