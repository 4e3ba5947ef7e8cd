/*
 * Teleconsultation states stored as short; PatientCanCheckInEarly comes last with value 10, not
 * beside PatientCanCheckIn (1).
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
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
        PatientCanCheckInEarly,
    }
}
