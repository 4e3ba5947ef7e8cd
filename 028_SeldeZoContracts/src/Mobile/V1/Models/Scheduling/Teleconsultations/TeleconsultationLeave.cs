/*
 * Leave request; TeleconsultationId and DeviceId are required, while LeaveReasonId is nullable and
 * may be omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationLeave {
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationId { get; set; }
		public int? LeaveReasonId { get; set; }
		[JsonProperty(Required = Required.Always)]
		public int DeviceId { get; set; }
    }
}
