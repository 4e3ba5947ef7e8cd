/*
 * Check-in request body; the teleconsultation id, the communication channel and the payment id
 * must all be present for deserialization to succeed.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationCheckIn {
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationId { get; set; }

		[JsonProperty(Required = Required.Always)]
		public TeleconsultationCheckInCommunicationChannel Channel { get; set; }

		[JsonProperty(Required = Required.Always)]
		public int PaymentId { get; set; }
	}
}
