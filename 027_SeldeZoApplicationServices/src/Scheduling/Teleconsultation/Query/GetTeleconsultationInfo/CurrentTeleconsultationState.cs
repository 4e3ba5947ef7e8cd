/*
 * Teleconsultation lifecycle states stored as short. Values follow declaration order, from 0 for
 * Created to 7 for Cancel.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationInfo
{
    public enum CurrentTeleconsultationState : short
    {
        Created,
        PatientCanCheckIn,
        PatientCheckedIn,
        PatientInWaitingRoom,
        ConsultationStarted,
        InCall,
        Finished,
        Cancel,
    }
}
