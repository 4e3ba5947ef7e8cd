/*
 * Request body linking a health problem to a surgery episode, with IsMainHealthProblem flagging
 * the main one; only HumanBodyPartId may be missing or null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryDiagnosis
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int HealthProblemId { get; set; }

        [JsonProperty(Required = Required.Default)]
        public short? HumanBodyPartId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public bool IsMainHealthProblem { get; set; }
    }
}
