/*
 * Check-in states for listed appointments, numbered 0 to 3. CANNOT_CHECK_IN is the default value.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum AppointmentListCheckInStatus
{
    CANNOT_CHECK_IN,
    CAN_CHECK_IN_EARLY,
    CAN_CHECK_IN,
    CHECK_IN_COMPLETED
}
