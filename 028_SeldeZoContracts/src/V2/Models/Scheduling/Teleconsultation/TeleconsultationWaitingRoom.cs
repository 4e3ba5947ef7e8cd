/*
 * Waiting-room description with counts, slot and waiting values, schedule texts, requirements,
 * formats and specialty. Identity, counts, durations, flags and specialty are Required.Always;
 * ExpectedConsultationTime, the two description strings and NightSchedule may be missing.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoom
    {
        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [JsonProperty(Required = Required.Always)] public string Code { get; set; }
        [JsonProperty(Required = Required.Always)] public string Name { get; set; }
        /// <summary>
        /// When null, no expected time is given, and the key may be left out entirely.
        /// </summary>
        public DateTime? ExpectedConsultationTime { get; set; }
        [JsonProperty(Required = Required.Always)] public int UsersCount { get; set; }
        [JsonProperty(Required = Required.Always)] public int PatientsCount { get; set; }
        public string AppointmentsScheduleDescription { get; set; }
        public string WaitingRoomScheduleDescription { get; set; }
        /// <summary>
        /// DurationSlot and MinimumWaitingTime are ints under Always: their keys must appear, and 0
        /// passes.
        /// </summary>
        [JsonProperty(Required = Required.Always)] public int DurationSlot { get; set; }
        [JsonProperty(Required = Required.Always)] public int MinimumWaitingTime { get; set; }
        /// <summary>
        /// NightSchedule has no attribute, so it may be absent or null.
        /// </summary>
        public TeleconsultationWaitingRoomSchedule NightSchedule { get; set; }
        [JsonProperty(Required = Required.Always)] public Requirement Requirements { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationFormat TeleconsultationFormats { get; set; }
        [JsonProperty(Required = Required.Always)] public bool AllowTeleconsultationsNow { get; set; }
        [JsonProperty(Required = Required.Always)] public Specialty Specialty { get; set; }
    }
}
