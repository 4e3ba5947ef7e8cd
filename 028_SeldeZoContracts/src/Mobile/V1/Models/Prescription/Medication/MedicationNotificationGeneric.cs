/*
 * Envelope for a medication notification. NotificationType is required, while both payload members
 * are optional, so JSON with either one, both or neither still deserializes.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class MedicationNotificationGeneric
    {
        [JsonProperty(Required = Required.Always)]
        public MedicationNotificationType NotificationType { get; set; }
        public NotificationAddPatientMedication AddPatientMedication { get; set; }
        public NotificationTakePatientMedicationAlert TakePatientMedicationAlert { get; set; }
    }
}
