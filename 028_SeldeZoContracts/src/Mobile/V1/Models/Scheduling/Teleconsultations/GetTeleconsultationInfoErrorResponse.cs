/*
 * Error envelope for reading teleconsultation info; the message and zero or more coded details
 * pass unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class GetTeleconsultationInfoErrorResponse : ErrorResponse<GetTeleconsultationInfoErrorCode> {
		public GetTeleconsultationInfoErrorResponse(string message, params ErrorDetail<GetTeleconsultationInfoErrorCode>[] details) : base(message, details) {
		}
	}
}
