/*
 * Error codes for listing prescription drugs: unknown_error 0, invalid_patient 1,
 * invalid_clinical_episode 2. The enum is its own type despite matching values.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory;

public enum ListPrescriptionDrugsErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("The patient is invalid")]
    invalid_patient,
    [Description("The clinical episode is invalid")]
    invalid_clinical_episode
}
