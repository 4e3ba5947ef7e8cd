/*
 * Starts the call of the teleconsultation given by its required id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class StartCall
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
