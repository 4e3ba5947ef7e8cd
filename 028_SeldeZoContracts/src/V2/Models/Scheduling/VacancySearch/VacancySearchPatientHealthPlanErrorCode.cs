/*
 * Failure codes for a vacancy search by patient health plan: an unexpected error or an unknown
 * patient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum VacancySearchPatientHealthPlanErrorCode
{
    [Description("Unknown error")]
    unknown_error,

    [Description("Patient not found")]
    invalid_patient
}
