/*
 * Failure codes for cancelling a SOAP appointment: the appointment, the cancel reason, or the
 * cancellation itself.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelSOAPAppointment
{
    public enum CancelSOAPAppointmentCommandErrorCode
    {
        invalid_appointment,
        invalid_cancel_reason,
        error_cancelling_appointment
    }
}
