/*
 * Error envelope for recording a received call; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class RegisterPatientReceiveCallErrorResponse : ErrorResponse<RegisterPatientReceiveCallErrorCode> {
		public RegisterPatientReceiveCallErrorResponse(string message, params ErrorDetail<RegisterPatientReceiveCallErrorCode>[] details) : base(message, details) {
		}
	}
}
