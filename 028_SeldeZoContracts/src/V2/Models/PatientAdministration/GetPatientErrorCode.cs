/*
 * Failure codes for fetching a patient. A patient that doesn't exist (1) is kept separate from one
 * the caller can't access (2).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum GetPatientErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Patient doesn't exist")]
    invalid_patient,

    [Description("Patient is inaccessible")]
    inaccessible_patient
}
