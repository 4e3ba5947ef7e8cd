/*
 * Payload listing the medication ids added for a patient. Both members start as an empty list and
 * an empty string, so a new instance never holds null in these required members.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class NotificationAddPatientMedication
    {
        [JsonProperty(Required = Required.Always)]
        public List<long> PatientMedicationIds { get; set; } = new List<long>();
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;
    }
}
