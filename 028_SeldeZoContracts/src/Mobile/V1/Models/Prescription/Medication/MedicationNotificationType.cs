/*
 * Short values 11 and 12, matching AppNotificationType for the same names.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum MedicationNotificationType : short {
        AddPatientMedication = 11,
        TakePatientMedicationAlert = 12,
    }
}
