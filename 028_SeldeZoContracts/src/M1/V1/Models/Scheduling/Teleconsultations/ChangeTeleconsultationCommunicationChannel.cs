/*
 * Switches a teleconsultation's communication channel. The id and the new
 * ChangeCommunicationChannel value must both be present in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class ChangeTeleconsultationCommunicationChannel
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ChangeCommunicationChannel Channel { get; set; }
    }
}
