/*
 * Error envelope for check-in; the message and zero or more coded details pass straight to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationCheckInErrorResponse : ErrorResponse<TeleconsultationCheckInErrorCode> {
		public TeleconsultationCheckInErrorResponse(string message, params ErrorDetail<TeleconsultationCheckInErrorCode>[] details) : base(message, details) {
		}
	}
}
