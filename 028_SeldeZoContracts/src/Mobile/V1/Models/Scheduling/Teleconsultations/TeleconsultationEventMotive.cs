/*
 * One event motive, with its id, name, category and code all required in the JSON; ImageResource
 * is optional and stays null when absent.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationEventMotive {
		[JsonProperty(Required = Required.Always)]
		public int Id { get; set; }

		[JsonProperty(Required = Required.Always)]
		public string Name { get; set; }

		[JsonProperty(Required = Required.Always)]
		public MotivesCategory EventType { get; set; }

		[JsonProperty(Required = Required.Always)]
		public string Code { get; set; }

		public TeleconsultationImageResource ImageResource { get; set; }
	}
}
