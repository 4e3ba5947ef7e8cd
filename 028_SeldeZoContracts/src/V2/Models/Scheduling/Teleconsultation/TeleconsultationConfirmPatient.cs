/*
 * Request naming the teleconsultation whose patient is confirmed; its id is required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationConfirmPatient
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
    }
}
