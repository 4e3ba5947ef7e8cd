/*
 * Teleconsultation states stored as short, SCHEDULED at 0 through PATIENT_CONFIRMED at 7;
 * CHECKIN_EARLY is 5, CHECKIN 6.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum TeleconsultationState : short
    {
        SCHEDULED,
        IN_ROOM,
        IN_CONSULTATION,
        FINISHED_CONSULTATION,
        CANCELLED,
        CHECKIN_EARLY,
        CHECKIN, 
        PATIENT_CONFIRMED,
    }
}
