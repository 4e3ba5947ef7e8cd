/*
 * Error envelope for recording a hang-up; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientHangupCallErrorResponse : ErrorResponse<RegisterPatientHangupCallErrorCode> {
		public RegisterPatientHangupCallErrorResponse(string message, params ErrorDetail<RegisterPatientHangupCallErrorCode>[] details) : base(message, details) {
		}
	}
}
