/*
 * Finish request; the teleconsultation id is required, while FinishReasonId may be omitted or
 * null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationFinish
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        public int? FinishReasonId { get; set; }
    }
}
