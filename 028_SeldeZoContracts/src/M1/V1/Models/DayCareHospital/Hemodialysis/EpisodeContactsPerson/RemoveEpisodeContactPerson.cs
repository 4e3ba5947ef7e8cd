/*
 * Request that names the contact person to remove; Json.NET rejects a body that omits Id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    public class RemoveEpisodeContactPerson
    {
    [JsonProperty(Required = Required.Always)]
    public int Id { get; set; }
    }
}
