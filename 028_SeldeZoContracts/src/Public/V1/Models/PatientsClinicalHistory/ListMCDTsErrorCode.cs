/*
 * Error codes for listing MCDTs, numbered by declaration order: unknown_error 0, invalid_patient
 * 1, invalid_clinical_episode 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory;

public enum ListMCDTsErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("The patient is invalid")]
    invalid_patient,
    [Description("The clinical episode is invalid")]
    invalid_clinical_episode
}
