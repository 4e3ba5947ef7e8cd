/*
 * States of a listed teleconsultation as short values, from SCHEDULED = 0 to PATIENT_CONFIRMED =
 * 7; CHECKIN_EARLY is 5 and CHECKIN is 6.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum ListTeleconsultationResultState : short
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
