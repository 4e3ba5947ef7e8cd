using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Basic model for teleconsultation specialty
    /// <para>Global specialties lookup (e.g. Medicina geral)</para>
    /// </summary>
    public class Specialty
    {
        /// <summary>
        /// Specialty identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// Specialty name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
