/*
 * Carries only the required Id of the dialysis shift to remove.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class RemoveDialysisShift
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
