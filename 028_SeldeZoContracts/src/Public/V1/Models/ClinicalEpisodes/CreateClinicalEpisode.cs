/*
 * Request body for creating a patient's clinical episode, plus the result type that returns the
 * new episode's identifier as a string.
 */
using SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes.Enums;
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes
{
    public class CreateClinicalEpisode
    {
        /// <summary>
        /// Required.Always makes Newtonsoft reject JSON that omits any of these four properties or
        /// sets one to null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }


        [JsonProperty(Required = Required.Always)]
        public int ExternalEpisodeId { get; set; }


        [JsonProperty(Required = Required.Always)]
        public ClinicalEpisodeType EpisodeType { get; set; }


        [JsonProperty(Required = Required.Always)]
        public DateTime EpisodeDate { get; set; }
    }

    public class CreateClinicalEpisodeResult
    {
        public string ClinicalEpisodeId { get; set; }
    }
}
