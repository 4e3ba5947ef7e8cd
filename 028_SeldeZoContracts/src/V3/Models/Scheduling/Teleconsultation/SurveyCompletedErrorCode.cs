/*
 * Error codes for a completed survey: besides a missing appointment (1) or patient (2),
 * invalid_match (3) reports an appointment and patient that don't match.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum SurveyCompletedErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Patient doesn't exist")]
        invalid_patient,
        [Description("Appointment and patient doesn't match")]
        invalid_match,
    }
}
