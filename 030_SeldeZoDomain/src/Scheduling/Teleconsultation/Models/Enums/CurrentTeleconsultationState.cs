/*
 * Teleconsultation states as short values from 0 in order; PatientCanCheckInEarly is last with 10,
 * after Cancel rather than next to PatientCanCheckIn.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    /// <summary>
    /// TeleconsultationStates
    /// </summary>
    public enum CurrentTeleconsultationState : short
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
        PatientCanCheckInEarly
    }
}
