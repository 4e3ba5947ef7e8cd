/*
 * Error codes that CancelAppointmentTeleconsultationTransactionAsync returns when the appointment
 * type or the teleconsultation state rules out cancellation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum CancelAppointmentTeleconsultationErrorCode
    {
        invalid_appointment_type,
        
        invalid_teleconsultation_state
    }
}
