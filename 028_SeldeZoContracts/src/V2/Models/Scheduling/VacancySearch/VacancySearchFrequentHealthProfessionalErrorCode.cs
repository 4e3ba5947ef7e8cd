/*
 * Failure codes for finding a patient's frequent health professionals. invalid_patient is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum VacancySearchFrequentHealthProfessionalErrorCode
{
    [Description("Unknown error")]
    unknown_error,

    [Description("Patient not found")]
    invalid_patient
}
