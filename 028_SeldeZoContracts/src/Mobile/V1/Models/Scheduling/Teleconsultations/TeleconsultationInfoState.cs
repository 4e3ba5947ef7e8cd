/*
 * States in teleconsultation info as short values, matching ListTeleconsultationResultState name
 * for name, from SCHEDULED = 0 to PATIENT_CONFIRMED = 7.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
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
        PATIENT_CONFIRMED
    }
}
