/*
 * Five codes running from invalid_appointment at 0, which is the default, to invalid_cancel_reason
 * at 4.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelAppointmentTeleconsultation
{
    public enum CancelAppointmentTeleconsultationCommandErrorCode
    {
        invalid_appointment,
        invalid_appointment_type,
        invalid_teleconsultation_state,
        invalid_device,
        invalid_cancel_reason
    }
}
