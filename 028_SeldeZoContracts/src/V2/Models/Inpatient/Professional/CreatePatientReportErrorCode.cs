/*
 * Failure codes for creating a patient report. invalid_inpatient is separate from invalid_patient
 * and means the patient is not hospitalized.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum CreatePatientReportErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid patient id")]
    invalid_patient,
    [Description("Patient is not hospitalized")]
    invalid_inpatient,
}
