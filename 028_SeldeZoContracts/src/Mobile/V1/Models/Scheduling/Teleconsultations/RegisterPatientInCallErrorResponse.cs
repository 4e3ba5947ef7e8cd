/*
 * Error envelope for recording an in-call state; the message and zero or more coded details pass
 * straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientInCallErrorResponse : ErrorResponse<RegisterPatientInCallErrorCode> {
		public RegisterPatientInCallErrorResponse(string message, params ErrorDetail<RegisterPatientInCallErrorCode>[] details) : base(message, details) {
		}
	}
}
