/*
 * Single-member enum; invalid_appointment is 0 and the type's default.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentTeleconsultation
{
    public enum GetAppointmentTeleconsultationQueryErrorCode
    {
        invalid_appointment
    }
}
