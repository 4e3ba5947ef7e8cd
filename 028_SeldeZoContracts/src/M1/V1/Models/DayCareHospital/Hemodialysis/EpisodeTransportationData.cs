/*
 * Transport details of a clinical episode. The episode key must be sent, while the transporter's
 * name, email and phone keys must be present but may be null, and they are capped at 150, 100 and
 * 20 characters.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class EpisodeTransportationData
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkClinicalEpisode { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(150)]
        public string TransporterName { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string TransporterEmail { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(20)]
        public string TransporterPhone { get; set; }
    }
}
