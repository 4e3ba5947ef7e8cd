using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    /// <summary>
    /// Notification payload; JSON names are fixed camelCase for consumers.
    /// </summary>
    public class NotificationAddPatientMedication
    {
        [JsonProperty("patientMedicationIds")]
        public List<long> PatientMedicationIds { get; set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; set; } // Same as AppUser.PatientIdentifier.

        /// <summary>
        /// Returns a sample with no ids and an empty identifier; the caller fills them.
        /// </summary>
        public static NotificationAddPatientMedication Create()
        {
            return new NotificationAddPatientMedication { PatientMedicationIds = new(), PatientIdentifier = string.Empty };
        }
    }
}
