/*
 * Teleconsultation check-in states with no early option, so CAN_CHECK_IN is 1 here but 2 in
 * ListAppointmentCheckInStatus.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationCheckInStatus
    {
        CANNOT_CHECK_IN,
        CAN_CHECK_IN,
        CHECK_IN_COMPLETED
    }
}
