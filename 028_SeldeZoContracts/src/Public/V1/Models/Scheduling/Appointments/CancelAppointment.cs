/*
 * Cancel request naming the appointment and who cancels it; Json.NET rejects a body missing either
 * property.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;

    public class CancelAppointment {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AppointmentCancelledBy CancelledBy { get; set; }
    }
}
