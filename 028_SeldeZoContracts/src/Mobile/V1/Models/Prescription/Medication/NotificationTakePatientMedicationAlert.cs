/*
 * Alert payload for taking a medication. Its defaults give the patient identifier and the nested
 * medication non-null values, so a fresh instance already meets Required.Always.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class NotificationTakePatientMedicationAlert
    {
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;
        [JsonProperty(Required = Required.Always)]
        public MedicationAlertPatientMedication PatientMedication { get; set; } = new MedicationAlertPatientMedication();
    }
}
