/*
 * Request switching a teleconsultation to another communication channel; both the teleconsultation
 * id and the new channel must be present in the JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class ChangeTeleconsultationCommunicationChannel
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public CommunicationChannel Channel { get; set; }
    }
}
