/*
 * Request recording a communication for a teleconsultation at a given moment; both the id and the
 * moment are mandatory keys.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationCommunication
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public CommunicationMoment CommunicationMoment { get; set; }
    }
}
