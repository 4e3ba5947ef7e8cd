/*
 * Carries only the required Id of the room type to remove.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class RemoveRoomType
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
