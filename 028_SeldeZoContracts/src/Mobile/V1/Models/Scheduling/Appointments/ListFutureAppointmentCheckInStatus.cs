/*
 * Check-in states of a future appointment, with the same names and the same 0 to 3 numbering as
 * ListAppointmentCheckInStatus.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum ListFutureAppointmentCheckInStatus
    {
        CANNOT_CHECK_IN,
        CAN_CHECK_IN_EARLY,
        CAN_CHECK_IN,
        CHECK_IN_COMPLETED
    }
}
