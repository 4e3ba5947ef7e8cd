/*
 * Patient count for one waiting room; both the room id and the count must appear in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomPatientsCount
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationWaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientsCount { get; set; }
    }
}
