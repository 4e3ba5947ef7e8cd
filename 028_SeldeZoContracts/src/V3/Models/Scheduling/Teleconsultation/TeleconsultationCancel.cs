using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Cancel teleconsultation contract
    /// </summary>
    public class TeleconsultationCancel
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Cancel reason id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int CancelReasonId { get; set; }
    }
}
