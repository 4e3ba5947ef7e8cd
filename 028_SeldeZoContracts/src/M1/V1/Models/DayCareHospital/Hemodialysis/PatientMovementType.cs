/*
 * Records a patient movement of a given MovementType on the episode given by EpisodePK. Only those
 * two properties are required, and every other property is optional and nullable.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class PatientMovementType
    {
        [JsonProperty(Required = Required.Always)]
        public MovementType MovementType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid EpisodePK { get; set; }
        /// <summary>
        /// Each of the following dates, the death cause key and the text fields reads as null when
        /// its key is absent, so a body may carry any subset of them.
        /// </summary>
        public string OrganizationDescription { get; set; }
        public DateTime? LastTreatmentSession { get; set; }
        public DateTime? TreatmentStartDate { get; set; }
        public DateTime? InpatientEpisodeStartDate { get; set; }
        public DateTime? InpatientEpisodeDischargeDate { get; set; }
        public DateTime? TransplantDate { get; set; }
        public DateTime? ExpectedReturnDate { get; set; }
        public DateTime? DeathDate { get; set; }
        public Guid? PkDeathCause { get; set; }
        public string DeathCauseDescription { get; set; }
        public string Observations { get; set; }
    }
}
