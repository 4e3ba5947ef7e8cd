/*
 * Notification that a patient summary changed, naming the teleconsultation and the patient. The
 * constructor sets all three members; the first two have private setters and are Required.Always,
 * so they must be present on read and non-null on write. AppointmentId is optional, nullable, and
 * publicly settable.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class NotificationPatientSummaryChanged
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; private set; }
        public long? AppointmentId { get; set; }

        public NotificationPatientSummaryChanged(int teleconsultationId, string patientIdentifier, long? appointmentId)
        {
            this.TeleconsultationId = teleconsultationId;
            this.PatientIdentifier = patientIdentifier;
            this.AppointmentId = appointmentId;
        }
    }
}
