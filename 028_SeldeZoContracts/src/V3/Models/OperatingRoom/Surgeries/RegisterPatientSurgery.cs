/*
 * Request body registering the surgery of an episode; IgnoreSurgeryRequest is required and must be
 * sent explicitly as true or false.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class RegisterPatientSurgery
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public bool IgnoreSurgeryRequest { get; set; }
    }
}
