/*
 * Links an app user to a device and a patient identifier. Json.NET rejects input where Id,
 * DeviceId or PatientIdentifier is missing, while PatientId may be absent or null.
 */
using SeldeZo.Contracts.V2.Models.PatientAdministration;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class AppUser {

        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public int? PatientId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Identifier PatientIdentifier { get; set; }
    }
}
