/*
 * Four check-in states numbered 0 to 3, with CANNOT_CHECK_IN as 0 and so the default.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser
{
    public enum CheckInStatus
    {
        CANNOT_CHECK_IN,
        CAN_CHECK_IN_EARLY,
        CAN_CHECK_IN,
        CHECK_IN_COMPLETED
    }
}
