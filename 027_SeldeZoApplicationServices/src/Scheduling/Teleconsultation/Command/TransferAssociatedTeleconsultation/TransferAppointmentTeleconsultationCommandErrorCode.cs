/*
 * Three codes numbered 0 to 2; invalid_appointment_type comes first, so it is the default rather
 * than invalid_appointment.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.TransferAssociatedTeleconsultation
{
    public enum TransferAppointmentTeleconsultationCommandErrorCode
    {
        invalid_appointment_type,
        invalid_appointment,
        invalid_teleconsultation_state
    }
}
