/*
 * Notification kinds for teleconsultations as short values 0 to 9. CancelTeleconsultation (1) and
 * CancelledTeleconsultation (8) are separate members with separate numbers.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationNotificationType : short
    {
        VideoCall,
        CancelTeleconsultation,
        FinishTeleconsultation,
        PatientSummaryChanged,
        PatientInWaitingRoom,
        PatientCanCheckIn,
        MissCheckIn,
        LateCheckIn,
        CancelledTeleconsultation,
        UnscheduleTeleconsultation
    }
}
