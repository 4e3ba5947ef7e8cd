/*
 * Error codes for listing a patient's health plans: unknown_error is 0 and invalid_patient is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Patients;

public enum ListPatientHealthPlansErrorCode
{
    [Description("Unknown error")]
    unknown_error,
    [Description("Patient doesn't exist")]
    invalid_patient,
}
