
/*
 * Lists teleconsultation states, stored as short. They have the same order and numbers as
 * NextTeleconsultationState, from SCHEDULED at 0 to PATIENT_CONFIRMED at 7.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationInfoState : short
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
