/*
 * Waiting room summary inside TeleconsultationInfo, with its id, slot duration and requirement
 * list, all required; the list may be empty but not null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationInfotWaitingRoom {
		[JsonProperty(Required = Required.Always)]
		public int Id { get; set; }
		[JsonProperty(Required = Required.Always)]
		public int DurationSlot { get; set; }
		[JsonProperty(Required = Required.Always)]
		public List<ListTeleconsultationResultRequirement> Requirements { get; set; }
	}
}
