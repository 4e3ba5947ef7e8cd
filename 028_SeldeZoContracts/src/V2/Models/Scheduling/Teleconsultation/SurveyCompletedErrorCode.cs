/*
 * Failure codes for recording a completed survey. invalid_match (3) covers an appointment and a
 * patient that don't belong together, which is separate from either one being unknown.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum SurveyCompletedErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Appointment doesn't exist")]
    invalid_appointment,
    [Description("Patient doesn't exist")]
    invalid_patient,
    [Description("Appointment and patient doesn't match")]
    invalid_match
}
