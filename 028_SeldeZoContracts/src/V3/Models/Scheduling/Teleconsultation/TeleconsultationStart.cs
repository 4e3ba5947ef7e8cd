using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Request body; both ids are required, so deserialization fails if either is missing from the
    /// JSON.
    /// </summary>
    public class TeleconsultationStart
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// The SOAP Identifier. This SOAP must be associated to the Teleconsultation Waiting Room
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SoapId { get; set; }
    }
}
