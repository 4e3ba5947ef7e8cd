/*
 * Person count for one waiting room, shaped like the patients-count type but with a PersonsCount
 * field.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomPersonsCount
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationWaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonsCount { get; set; }
    }
}
