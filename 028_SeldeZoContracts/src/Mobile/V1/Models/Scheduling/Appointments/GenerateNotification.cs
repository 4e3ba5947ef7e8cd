using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Request to generate the notifications of one type for an appointment.
    /// </summary>
    public class GenerateNotification
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public GenerateNotificationType NotificationType { get; set; }
    }
}
