/*
 * Movement type entry: the short Id and the Name are required, and EndResult is optional, reading
 * as null when absent.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListMovementTypes
    {
        [JsonProperty(Required = Required.Always)]
        public short Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public string EndResult { get; set; }
    }
}
