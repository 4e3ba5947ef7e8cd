/*
 * Single member unauthorized_access, which is 0 and the type's default.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments
{
    public enum ListAppointmentsQueryErrorCode
    {
        unauthorized_access
    }
}
