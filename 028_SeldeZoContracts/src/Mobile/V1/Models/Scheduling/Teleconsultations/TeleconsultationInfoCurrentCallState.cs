/*
 * Call states reported in teleconsultation info, as short values 0 to 10.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationInfoCurrentCallState : short
    {
        Created,
        PatientCanCheckIn,
        PatientCheckedIn,
        PatientInWaitingRoom,
        ConsultationStarted,
        InCall,
        ErrorCall,
        EndCall,
        Finished,
        Cancel,
        /// <summary>
        /// Declared after Cancel, so its value is 10 and not next to PatientCanCheckIn (1); the two
        /// check-in members do not sit together numerically.
        /// </summary>
        PatientCanCheckInEarly
    }
}
