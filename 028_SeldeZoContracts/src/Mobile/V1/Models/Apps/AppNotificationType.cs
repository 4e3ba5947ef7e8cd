/*
 * Numbers the nineteen app notification kinds from 0 to 18 as a short, using the same names as the
 * AppNotifications routes. PatientRequestNotificationType (6 to 10) and MedicationNotificationType
 * (11 and 12) reuse these numbers for the same names.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    
    public enum AppNotificationType : short {
        VideoCall = 0,
        CancelTeleconsultation = 1,
        FinishTeleconsultation = 2,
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
        SchedulingAppointmentAlert = 13,
        SchedulingAppointment = 14,
        MissCheckIn = 15,
        LateCheckIn = 16,
        CancelledTeleconsultation = 17,
        UnscheduleTeleconsultation = 18,
    }
}
