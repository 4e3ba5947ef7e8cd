/*
 * Check-in states of a listed appointment, implicitly numbered from CANNOT_CHECK_IN = 0 to
 * CHECK_IN_COMPLETED = 3.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum ListAppointmentCheckInStatus
    {
        CANNOT_CHECK_IN,
        CAN_CHECK_IN_EARLY,
        CAN_CHECK_IN,
        CHECK_IN_COMPLETED
    }
}
