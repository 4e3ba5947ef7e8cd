/*
 * Request body for adding a contact person to the day-care episode given by PkDayCareEpisode.
 * Every key must be present: Always keys need a value, and AllowNull keys may be null. String
 * lengths are checked later, by data-annotation validation.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    public class AddEpisodeContactPerson
    {
        [JsonProperty(Required = Required.AllowNull)]
        public Guid? PkFamilyRelationship { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(150)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string ContactInformation { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string Occupation { get; set; }

        /// <summary>
        /// A missing IsCohabiting key makes deserialization fail instead of defaulting to false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsCohabiting { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(500)]
        public string Notes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkDayCareEpisode { get; set; }
    }
}
