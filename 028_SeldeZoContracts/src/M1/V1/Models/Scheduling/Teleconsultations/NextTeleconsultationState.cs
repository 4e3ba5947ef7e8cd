
/*
 * Lists states for the next teleconsultation, stored as short. They match
 * AppointmentTeleconsultationState value for value, from SCHEDULED at 0 to PATIENT_CONFIRMED at 7.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum NextTeleconsultationState : short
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
