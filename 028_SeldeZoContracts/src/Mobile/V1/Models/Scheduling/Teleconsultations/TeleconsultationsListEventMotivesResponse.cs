/*
 * Success envelope whose model is a list of event motives; the list and the required message both
 * pass straight to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationsListEventMotivesResponse : SuccessResponse<List<TeleconsultationEventMotive>> {
		public TeleconsultationsListEventMotivesResponse(List<TeleconsultationEventMotive> model, string message) : base(model, message) {
		}
	}
}
