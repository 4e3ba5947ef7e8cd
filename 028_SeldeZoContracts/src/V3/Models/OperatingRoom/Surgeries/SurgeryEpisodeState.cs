/*
 * Three required flags for an episode, saying whether it is scheduled, authorized and consented;
 * each must appear as a JSON boolean.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class SurgeryEpisodeState
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsScheduled { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsAuthorized { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsConsented { get; set; }
    }
}
