/*
 * Teleconsultation notification kinds stored as short, implicitly numbered 0 to 5 in declaration
 * order.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum NotificationType : short
{
    VideoCall,
    CancelTeleconsultation,
    FinishTeleconsultation,
    PatientSummaryChanged,
    PatientInWaitingRoom,
    PatientCanCheckIn
}
