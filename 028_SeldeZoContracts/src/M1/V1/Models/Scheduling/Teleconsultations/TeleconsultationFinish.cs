/*
 * Request body whose TeleconsultationId refuses null, while FinishReasonId is nullable and may be
 * left out.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TeleconsultationFinish
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationId { get; set; }

        public int? FinishReasonId { get; set; }
    }
}
