/*
 * Error envelope for recording an answered call; the message and zero or more coded details pass
 * straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientAnswerCallErrorResponse : ErrorResponse<RegisterPatientAnswerCallErrorCode> {
		public RegisterPatientAnswerCallErrorResponse(string message, params ErrorDetail<RegisterPatientAnswerCallErrorCode>[] details) : base(message, details) {
		}
	}
}
