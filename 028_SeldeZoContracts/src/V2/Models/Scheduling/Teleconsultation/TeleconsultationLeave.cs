/*
 * Leave request; the teleconsultation id is required, and LeaveReasonId is optional and nullable.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationLeave
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        public int? LeaveReasonId { get; set; }
    }
}
