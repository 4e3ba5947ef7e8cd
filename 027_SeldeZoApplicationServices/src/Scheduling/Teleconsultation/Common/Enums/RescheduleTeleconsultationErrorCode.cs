/*
 * Error codes RescheduleAsync returns: the teleconsultation is missing, has the wrong type or
 * state, or moving the appointment fails.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum RescheduleTeleconsultationErrorCode
    {
        teleconsultation_not_found,

        invalid_teleconsultation_type,

        invalid_teleconsultation_state,

        error_transfering_appointment
    }
}
