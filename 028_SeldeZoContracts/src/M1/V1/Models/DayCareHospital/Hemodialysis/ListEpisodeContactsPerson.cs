/*
 * Pairs the contact persons of an episode with its transport data; both keys must be present in
 * JSON, but either one may be null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListEpisodeContactsPerson
    {
        [JsonProperty(Required = Required.AllowNull)]
        public List<EpisodeContactPerson> episodeContacts { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        public EpisodeTransportationData transportationData { get; set; }
    }
}
