/*
 * Patient entry in a waiting room with required priority and status; ConsultationAttempts and
 * ConsultationExpectedTime are nullable and may be absent.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomPatient
    {
        [JsonProperty(Required = Required.Always)] public int PatientId { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationPriority Priority { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationState Status { get; set; }
        public int? ConsultationAttempts { get; set; }
        public DateTime? ConsultationExpectedTime { get; set; }
    }
}
