/*
 * Kinds of notification, short-backed with explicit consecutive values 0 to 18. VideoCall is 0, so
 * it is also what a default-initialized value holds. CancelTeleconsultation (1) and
 * CancelledTeleconsultation (17) are distinct members.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum NotificationType : short
    {
        VideoCall = 0,
        CancelTeleconsultation = 1,
        FinishTeleconsultation = 2,
        PatientSummaryChanged = 3,
        PatientInWaitingRoom = 4,
        PatientCanCheckIn = 5,
        AcceptPatientRequest = 6,
        NewPatientRequest = 7,
        SendPatientRequestMessage = 8,
        CreatePatientReport = 9,
        CancelPatientRequest = 10,
        AddPatientMedication = 11,
        TakePatientMedicationAlert = 12,
        SchedulingAppointmentAlert = 13,
        SchedulingAppointment = 14,
        MissCheckIn = 15,
        LateCheckIn = 16,
        CancelledTeleconsultation = 17,
        UnscheduleTeleconsultation = 18
    }
}
