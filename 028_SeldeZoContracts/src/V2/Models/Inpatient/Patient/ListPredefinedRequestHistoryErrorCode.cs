/*
 * Failure codes for listing a patient's predefined request history. invalid_patient means the
 * patient isn't paired.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient;

public enum ListPredefinedRequestHistoryErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Patient isn't paired")]
    invalid_patient
}
