/*
 * Answer holding a single flag, whose key must be present in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationCanLeave {
		[JsonProperty(Required = Required.Always)]
		public bool CanLeave { get; set; }
	}
}
