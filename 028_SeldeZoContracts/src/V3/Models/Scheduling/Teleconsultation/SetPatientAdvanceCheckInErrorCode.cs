/*
 * Error codes for setting a patient's advance check-in; invalid_teleconsultation_type (2) signals
 * a teleconsultation whose type is not scheduled.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum SetPatientAdvanceCheckInErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Teleconsultation type is not scheduled")]
        invalid_teleconsultation_type,
    }
}
