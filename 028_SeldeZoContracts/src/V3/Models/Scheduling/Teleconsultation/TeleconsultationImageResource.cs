using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Every Teleconsultation Media is associated with a source MediaResourceContainer
    /// </summary>
    public class TeleconsultationImageResource
    {
        
        /// <summary>
        /// Teleconsultation image name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// Teleconsultation image absolute path
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Path { get; set; }
    }
}
