/*
 * Holds a created appointment's id; a body without Id fails deserialization.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;

    public class CreatedAppointmentIdentifier {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
    }
}
