/*
 * Body reporting that a patient received a call; both the teleconsultation id and the device id
 * are required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientReceiveCall {
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationId { get; set; }
		
		[JsonProperty(Required = Required.Always)]
		public int DeviceId { get; set; }
	}
}
