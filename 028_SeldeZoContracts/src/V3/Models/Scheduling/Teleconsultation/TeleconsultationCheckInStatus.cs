/*
 * Check-in status, from CANNOT_CHECK_IN (0) to CHECK_IN_COMPLETED (2).
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum TeleconsultationCheckInStatus
    {
        CANNOT_CHECK_IN,
        CAN_CHECK_IN,
        CHECK_IN_COMPLETED
    }
}
