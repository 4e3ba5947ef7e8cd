/*
 * Response holding only the id of a newly created teleconsultation.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public class CreatedTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
