/*
 * Check-in states reported for an appointment entry.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments
{
    public enum CheckInStatus
    {
        /// <summary>
        /// Underlying value 0, so default(CheckInStatus) is this member.
        /// </summary>
        CANNOT_CHECK_IN,
        CAN_CHECK_IN_EARLY,
        CAN_CHECK_IN,
        CHECK_IN_COMPLETED
    }
}
