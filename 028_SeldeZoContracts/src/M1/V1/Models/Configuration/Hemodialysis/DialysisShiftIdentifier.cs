/*
 * Carries the Id of a dialysis shift, and Json.NET rejects a body without it.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class DialysisShiftIdentifier
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
