/*
 * Single-member enum; invalid_appointment is 0 and the type's default.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails
{
    public enum GetAppointmentDetailsQueryErrorCode
    {
        invalid_appointment
    }
}
