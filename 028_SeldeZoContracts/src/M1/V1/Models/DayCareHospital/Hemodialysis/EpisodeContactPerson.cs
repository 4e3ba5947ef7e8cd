/*
 * Contact person attached to a day-care episode, holding the fields sent when one is added plus
 * Id, M1SysInsertDate and M1SysInsertUser. Always keys must be present and non-null, and AllowNull
 * keys must be present but may carry null.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class EpisodeContactPerson
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        public Guid? PkFamilyRelationship { get; set; }

        /// <summary>
        /// StringLength sets only a maximum here, so an empty Name passes validation, while a null
        /// Name fails deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(150)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string ContactInformation { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string Occupation { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsCohabiting { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(500)]
        public string Notes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkDayCareEpisode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime M1SysInsertDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Int64 M1SysInsertUser { get; set; }
    }
}
