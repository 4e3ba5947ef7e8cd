/*
 * Request naming the hemodialysis episode to cancel; Newtonsoft rejects the JSON if
 * PkHemodialyseEpisode is missing.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class CancelHemodialysisEpisode
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkHemodialyseEpisode { get; set; }
    }
}
