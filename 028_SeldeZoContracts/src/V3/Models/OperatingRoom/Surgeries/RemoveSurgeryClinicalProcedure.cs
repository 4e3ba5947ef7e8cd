/*
 * Request body removing one procedure from an episode: it takes the entry's int id, like
 * ListSurgeryClinicalProcedure.Id, plus EpisodeId, and both are required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class RemoveSurgeryClinicalProcedure
    {
        [JsonProperty(Required = Required.Always)]
        public int SurgeryClinicalProcedureId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }
    }
}
