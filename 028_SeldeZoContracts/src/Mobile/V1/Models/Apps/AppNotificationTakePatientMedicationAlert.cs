using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload alerting that the patient should take a medication. Both fields
    /// are mandatory.
    /// </summary>
    public class AppNotificationTakePatientMedicationAlert
    {
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AppNotificationMedicationAlertPatientMedication PatientMedication { get; set; }
    }
}
