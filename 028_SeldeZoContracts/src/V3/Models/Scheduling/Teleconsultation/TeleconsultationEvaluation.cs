using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Evaluation contract class
    /// </summary>
    public class TeleconsultationEvaluation
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Evaluation value
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Range(0, 5)]
        public short Evaluation { get; set; }
    }
}
