/*
 * Request to update a patient's sociodemographic profile. PkPatient must be present and non-null.
 * The other scalar fields marked AllowNull must each appear in the JSON but may be null, while the
 * four Pk lookup keys may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    public class UpdateSociodemographicProfile
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkPatient { get; set; }


        [JsonProperty(Required = Required.AllowNull)]
        public short? KarnofskyPerformanceScaleId { get; set; }


        /// <summary>
        /// StringLength limits are checked only by DataAnnotations validation, not by Newtonsoft; a
        /// 101-character value fails that check here.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string PartnerProfession { get; set; }


        [JsonProperty(Required = Required.AllowNull)]
        public int? HabitationTypeId { get; set; }


        [JsonProperty(Required = Required.AllowNull)]
        public int? HabitationConfortLevelId { get; set; }


        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(250)]
        public string FreeTimeActivities { get; set; }


        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(250)]
        public string SocialResponse { get; set; }


        /// <summary>
        /// Has no Required setting, so an omitted key deserializes to null.
        /// </summary>
        public Guid? PkEducation { get; set; }


        public Guid? PkMaritalStatus { get; set; }

        public Guid? PkProfessionalStatus { get; set; }

        public Guid? PkProfession { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string PartnerName { get; set; }
    }
}
