/*
 * Error envelope for the can-leave check; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationCanLeaveErrorResponse : ErrorResponse<TeleconsultationCanLeaveErrorCode> {
		public TeleconsultationCanLeaveErrorResponse(string message, params ErrorDetail<TeleconsultationCanLeaveErrorCode>[] details) : base(message, details) {
		}
	}
}
