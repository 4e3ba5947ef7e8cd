/*
 * Failure codes for listing predefined requests. Beside unknown_error, one code covers an unpaired
 * patient and one covers a patient who is not hospitalized.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient;

public enum ListPredefinedRequestsErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Patient isn't paired")]
    invalid_patient,
    [Description("Patient is not hospitalized")]
    patient_is_not_hospitalized,
}
