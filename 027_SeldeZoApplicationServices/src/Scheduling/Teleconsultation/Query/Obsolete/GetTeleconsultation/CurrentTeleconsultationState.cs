/*
 * Older copy of the lifecycle states, with the same names and short values, from 0 for Created to
 * 7 for Cancel.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultation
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
