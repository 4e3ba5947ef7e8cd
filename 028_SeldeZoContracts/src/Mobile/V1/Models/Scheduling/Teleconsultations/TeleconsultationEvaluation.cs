/*
 * Rating for a teleconsultation; Evaluation must lie in 0 to 5 inclusive, enforced by
 * DataAnnotations validation rather than by Newtonsoft deserialization.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationEvaluation {
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationId { get; set; }

		[JsonProperty(Required = Required.Always)]
		[Range(0,5)]
		public short Evaluation { get; set; }
	}
}
