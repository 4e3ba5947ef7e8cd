/*
 * Teleconsultation states stored as a short. The numbers do not follow the listed order, so
 * compare states by value, not by position.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum TeleconsultationState : short
    {
        SCHEDULED = 0,
        /// <summary>
        /// The check-in states take 5 to 7, which is above CANCELLED's 4, even though they are
        /// listed first.
        /// </summary>
        CHECKIN_EARLY = 5,
        CHECKIN = 6,
        PATIENT_CONFIRMED = 7,
        IN_ROOM = 1,
        IN_CONSULTATION = 2,
        FINISHED_CONSULTATION = 3,
        CANCELLED = 4,
        // Doctor-side states that Teleconsultation.IsConfirmed, CanCheckIn and GetScheduleState
        // test for.
        MD_CONFIRMED = 8,
        CANCELLED_MD = 9,
        DONE_CONFIRMED = 10,
    }
}
