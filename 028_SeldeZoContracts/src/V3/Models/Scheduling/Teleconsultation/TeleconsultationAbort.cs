using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Model used to abort the TLC
    /// </summary>
    public class TeleconsultationAbort
    {
        /// <summary>
        /// Teleconsultation appointment identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
    }
}
