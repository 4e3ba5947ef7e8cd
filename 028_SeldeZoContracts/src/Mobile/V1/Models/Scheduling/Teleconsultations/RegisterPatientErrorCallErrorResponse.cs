/*
 * Error envelope for recording a patient call error; the message and zero or more coded details
 * pass straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientErrorCallErrorResponse : ErrorResponse<RegisterPatientErrorCallErrorCode> {
		public RegisterPatientErrorCallErrorResponse(string message, params ErrorDetail<RegisterPatientErrorCallErrorCode>[] details) : base(message, details) {
		}
	}
}
