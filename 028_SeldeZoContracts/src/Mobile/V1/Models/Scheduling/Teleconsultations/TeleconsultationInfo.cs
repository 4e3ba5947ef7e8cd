/*
 * Detailed view of one teleconsultation, wrapped by GetTeleconsultationInfoResponse. It covers
 * type, state, date, channel, amount, linked claim and payment ids, specialty, waiting room and
 * current call state. Every member except Observations and AppointmentId is Required.Always, so
 * Newtonsoft fails both reading and writing when one of them is missing or null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationInfo {
		[JsonProperty(Required = Required.Always)]
		public int Id { get; set; }

		[JsonProperty(Required = Required.Always)]
		public TeleconsultationInfoType Type { get; set; }

		[JsonProperty(Required = Required.Always)]
		public TeleconsultationInfoState State { get; set; }

		[JsonProperty(Required = Required.Always)]
		public DateTime Date { get; set; }

		/// <summary>
		/// The only optional members: either may be omitted or sent as null.
		/// </summary>
		public string Observations { get; set; }
		public long? AppointmentId { get; set; }

		[JsonProperty(Required = Required.Always)]
		public TeleconsultationInfoCommunicationChannel Channel { get; set; }

		/// <summary>
		/// The lists and nested objects have no initializers, so they must be assigned before
		/// serialization; an empty list is still accepted.
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public List<int> TeleconsultationEventMotiveIds { get; set; }
		[JsonProperty(Required = Required.Always)]
		public List<string> TeleconsultationCountries { get; set; }
		[JsonProperty(Required = Required.Always)]
		public decimal Amount { get; set; }
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationClaimId { get; set; }
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationPaymentId { get; set; }

		[JsonProperty(Required = Required.Always)]
		public TeleconsultationInfoSpecialty Specialty { get; set; }
		[JsonProperty(Required = Required.Always)]
		public TeleconsultationInfotWaitingRoom WaitingRoom { get; set; }
		[JsonProperty(Required = Required.Always)]
		public TeleconsultationInfoCurrentCallState CurrentCallState { get; set; }
	}
}
