
/*
 * Lists teleconsultation states, stored as short and numbered 0 to 7 in declaration order.
 * SCHEDULED is 0 and the default.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum AppointmentTeleconsultationState : short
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
