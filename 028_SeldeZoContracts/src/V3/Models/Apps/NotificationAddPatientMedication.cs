using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a New Patient Medication Notification.
    /// </summary>
    public class NotificationAddPatientMedication
    {
        /// <summary>
        /// The medicines ids
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<long> PatientMedicationIds { get; set; }

        /// <summary>
        /// The Patient identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
    }
}
