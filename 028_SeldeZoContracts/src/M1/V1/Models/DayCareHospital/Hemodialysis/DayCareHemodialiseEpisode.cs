/*
 * One day-care hemodialysis episode as returned in episode lists; the key, start date, doctor,
 * cancel flag and organization must all be present in the JSON.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class DayCareHemodialiseEpisode
    {
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Nullable and optional, unlike StartDate, so it may be omitted.
        /// </summary>
        public DateTime? EndDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ResponsibleDoctorId { get; set; }

        public string DayCareMovementType { get; set; }

        public string Observations { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Canceled { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
    }
}
