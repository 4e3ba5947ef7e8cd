/*
 * Request body of two integer ids, each refusing a JSON null; an omitted id stays 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TeleconsultationStart
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int SoapId { get; set; }
    }
}
