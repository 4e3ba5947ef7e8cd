using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// TeleconsultationEventMotive Class
    /// </summary>
    public class TeleconsultationEventMotive
    {
        /// <summary>
        /// Motive id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// Motive name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Motive type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public MotivesCategory EventType { get; set; }
        
        /// <summary>
        /// Motive reference code id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// TLC motive image resource
        /// </summary>
        public TeleconsultationImageResource ImageResource { get; set; }
    }
}
