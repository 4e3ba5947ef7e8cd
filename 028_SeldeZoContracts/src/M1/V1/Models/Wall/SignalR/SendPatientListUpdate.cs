/*
 * Carries a group name and a location key for a patient list update, and both strings are
 * required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.SignalR
{
    public class SendPatientListUpdate
    {
        [JsonProperty(Required = Required.Always)]
        public string GroupName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PkLocation { get; set; }
    }
}
