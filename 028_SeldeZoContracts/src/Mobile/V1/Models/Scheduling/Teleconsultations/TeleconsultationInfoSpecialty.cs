/*
 * Id and name of the specialty linked to a teleconsultation; both must be present and non-null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationInfoSpecialty {
		[JsonProperty(Required = Required.Always)]
		public int Id { get; set; }
		[JsonProperty(Required = Required.Always)]
		public string Name { get; set; }
	}
}
