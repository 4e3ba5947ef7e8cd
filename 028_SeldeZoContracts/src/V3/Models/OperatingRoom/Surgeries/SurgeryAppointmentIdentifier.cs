/*
 * Wraps the long Id of a surgery appointment; the Id must be present in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class SurgeryAppointmentIdentifier
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
    }
}
