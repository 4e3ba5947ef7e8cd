/*
 * State of one patient in a teleconsultation waiting room: id, priority and status are required in
 * JSON.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationPriority Priority { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationState Status { get; set; }

        /// <summary>
        /// These two nullables have no JsonProperty attribute, so the JSON may omit them or send
        /// null.
        /// </summary>
        public int? ConsultationAttempts { get; set; }

        public DateTime? ConsultationExpectedTime { get; set; }
    }
}
