/*
 * Error envelope for creating a teleconsultation; the message and zero or more coded details go
 * straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class CreateTeleconsultationErrorResponse : ErrorResponse<CreateTeleconsultationErrorCode> {
		public CreateTeleconsultationErrorResponse(string message, params ErrorDetail<CreateTeleconsultationErrorCode>[] details) : base(message, details) {
		}
	}
}
