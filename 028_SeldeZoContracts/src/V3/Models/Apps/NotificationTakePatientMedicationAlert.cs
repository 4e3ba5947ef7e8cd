/*
 * Alert asking an app to remind a patient about a medication, pairing the patient identifier with
 * the required PatientMedication object.
 */
using Newtonsoft.Json;
using SeldeZo.Contracts.V3.Models.Patients;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class NotificationTakePatientMedicationAlert
    {
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        [JsonProperty(Required = Required.Always)]
        public PatientMedication PatientMedication { get; set; }
    }
}
