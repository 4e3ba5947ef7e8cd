/*
 * Request body that adds a clinical procedure to a surgery episode; deserialization fails if
 * EpisodeId, ClinicalProcedureId, Quantity or IsMain is absent from the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryClinicalProcedure
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int Quantity { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsMain { get; set; }

        /// <summary>
        /// Required.Default lets this value be missing or null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public short? LateralityId { get; set; }
    }
}
