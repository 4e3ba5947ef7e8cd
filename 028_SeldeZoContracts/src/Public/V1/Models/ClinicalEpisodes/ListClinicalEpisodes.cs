/*
 * One clinical episode as it is returned in a list.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes
{
    public class ListClinicalEpisodes
    {
        [JsonProperty(Required = Required.Always)]
        public string ClinicalEpisodeId { get; set; }

        /// <summary>
        /// This property must appear in the JSON, but unlike the other two properties its value may
        /// be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string ExternalEpisodeId { get; set; }


        [JsonProperty(Required = Required.Always)]
        public DateTime EpisodeDate { get; set; }
    }
}
