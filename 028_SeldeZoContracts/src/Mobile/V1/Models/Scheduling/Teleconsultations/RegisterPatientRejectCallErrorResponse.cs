/*
 * Error envelope for recording a rejected call; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientRejectCallErrorResponse : ErrorResponse<RegisterPatientRejectCallErrorCode> {
		public RegisterPatientRejectCallErrorResponse(string message, params ErrorDetail<RegisterPatientRejectCallErrorCode>[] details) : base(message, details) {
		}
	}
}
