/*
 * Name and path of an image; both strings are required and may not be null in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationImageResource {
		[JsonProperty(Required = Required.Always)]
		public string Name { get; set; }

		[JsonProperty(Required = Required.Always)]
		public string Path { get; set; }
	}
}
