using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload telling that medications were added for a patient. The id list
    /// must be non-null.
    /// </summary>
    public class AppNotificationAddPatientMedication
    {
        [JsonProperty(Required = Required.Always)]
        public List<long> PatientMedicationIds { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
    }
}
