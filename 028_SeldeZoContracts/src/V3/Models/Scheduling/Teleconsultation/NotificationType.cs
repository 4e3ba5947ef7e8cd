/*
 * Notification kinds stored as short with explicit values 0 to 12.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum NotificationType : short
    {
        VideoCall = 0,
        CancelTeleconsultation = 1,
        FinishTeleconsultation = 2,
        /// <summary>
        /// Because each value is explicit, reordering these members leaves their numbers unchanged.
        /// </summary>
        PatientSummaryChanged = 3,
        PatientInWaitingRoom = 4,
        PatientCanCheckIn = 5,
        AcceptPatientRequest = 6,
        CreatePatientReport = 7,
        NewPatientRequest = 8,
        SendPatientRequestMessage = 9,
        CancelPatientRequest = 10,
        AddPatientMedication = 11,
        TakePatientMedicationAlert = 12,
    }
}
