using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Teleconsultation checkin contract
    /// </summary>
    public class TeleconsultationCheckIn
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// Communication channel for the teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CommunicationChannel Channel { get; set; }

        /// <summary>
        /// Payment id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PaymentId { get; set; }
    }
}
