/*
 * Short values 6 to 10, the same numbers that AppNotificationType gives these five names.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients {
    
    public enum PatientRequestNotificationType : short {
        AcceptPatientRequest = 6,
        CreatePatientReport = 7,
        NewPatientRequest = 8,
        SendPatientRequestMessage = 9,
        CancelPatientRequest = 10,
    }
}
