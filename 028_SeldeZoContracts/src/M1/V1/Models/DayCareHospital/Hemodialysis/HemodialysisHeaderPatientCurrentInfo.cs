/*
 * Summary of a hemodialysis patient's episode: the id, date and name of the latest movement, the
 * doctor, the start date and the shift. Every property except ShiftName is Always, so ShiftName is
 * the only one that may be absent or null.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class HemodialysisHeaderPatientCurrentInfo
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkEpisode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int LastMovementId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime LastMovementDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        public string ShiftName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string MovementName { get; set; }
    }
}
