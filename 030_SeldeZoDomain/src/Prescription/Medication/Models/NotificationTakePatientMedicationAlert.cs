/*
 * Notification payload pairing a patient identifier with one patient medication, serialized under
 * camel-case JSON names through Newtonsoft attributes. Create returns an instance whose identifier
 * and medication texts are empty strings rather than null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    public class NotificationTakePatientMedicationAlert
    {
        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; set; } // Same as AppUser.PatientIdentifier.

        [JsonProperty("patientMedication")]
        public PatientMedication PatientMedication { get; set; }

        /// <summary>
        /// Returns a sample with empty texts, to be filled by the caller.
        /// </summary>
        public static NotificationTakePatientMedicationAlert Create()
        {
            // Only the five text fields of the nested medication are set; its other members keep
            // their defaults.
            return new NotificationTakePatientMedicationAlert
            {
                PatientIdentifier = string.Empty,
                PatientMedication = new PatientMedication
                {
                    Name = string.Empty, Posology = string.Empty, PrescribingDoctor = string.Empty,
                    PrescribingOrganization = string.Empty, PrescriptionNumber = string.Empty
                }
            };
        }
    }
}
