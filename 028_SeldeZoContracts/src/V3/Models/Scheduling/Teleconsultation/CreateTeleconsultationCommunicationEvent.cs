/*
 * Request registering a teleconsultation state as a communication event; Json.NET rejects it
 * unless both the id and the state are supplied.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationCommunicationEvent
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public TeleconsultationState TeleconsultationState { get; set; }
    }
}
