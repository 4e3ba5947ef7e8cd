/*
 * Named image reference; both Name and Path must be present and non-null in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationImageResource
    {
        [JsonProperty(Required = Required.Always)] public string Name { get; set; }
        [JsonProperty(Required = Required.Always)] public string Path { get; set; }
    }
}
