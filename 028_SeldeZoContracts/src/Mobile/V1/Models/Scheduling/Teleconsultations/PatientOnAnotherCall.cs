/*
 * Body naming a teleconsultation and a device; both integer ids must be present or deserialization
 * fails.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class PatientOnAnotherCall {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }
}
