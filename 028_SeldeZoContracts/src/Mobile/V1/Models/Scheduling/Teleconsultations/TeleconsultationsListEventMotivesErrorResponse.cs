/*
 * Error envelope for listing event motives; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationsListEventMotivesErrorResponse : ErrorResponse<TeleconsultationsListEventMotivesErrorCode> {
		public TeleconsultationsListEventMotivesErrorResponse(string message, params ErrorDetail<TeleconsultationsListEventMotivesErrorCode>[] details) : base(message, details) {
		}
	}
}
