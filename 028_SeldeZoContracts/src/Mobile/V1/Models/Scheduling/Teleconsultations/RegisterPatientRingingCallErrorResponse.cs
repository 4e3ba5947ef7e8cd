/*
 * Error envelope for recording a ringing call; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientRingingCallErrorResponse : ErrorResponse<RegisterPatientRingingCallErrorCode> {
		public RegisterPatientRingingCallErrorResponse(string message, params ErrorDetail<RegisterPatientRingingCallErrorCode>[] details) : base(message, details) {
		}
	}
}
