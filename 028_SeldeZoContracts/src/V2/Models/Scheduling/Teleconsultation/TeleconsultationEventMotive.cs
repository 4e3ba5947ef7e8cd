/*
 * Selectable motive whose id, name, code and MotivesCategory must all be present and non-null in
 * the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationEventMotive
    {
        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [JsonProperty(Required = Required.Always)] public string Name { get; set; }
        [JsonProperty(Required = Required.Always)] public MotivesCategory EventType { get; set; }
        [JsonProperty(Required = Required.Always)] public string Code { get; set; }
        /// <summary>
        /// Unlike the other members, ImageResource is optional and may be null.
        /// </summary>
        public TeleconsultationImageResource ImageResource { get; set; }
    }
}
