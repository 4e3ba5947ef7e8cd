using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Reschedule teleconsultation contract
    /// </summary>
    public class RescheduleTeleconsultation
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Vacancy information to look for an appointment
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Vacancy Vacancy { get; set; }
    }
}
