/*
 * Teleconsultation states stored as short, from Created (0) through Finished (8), with Cancel last
 * at 9.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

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
    Cancel
}
