/*
 * Success envelope carrying a TeleconsultationInfo; both the model and the message must be
 * supplied, since the message has no default.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class GetTeleconsultationInfoResponse : SuccessResponse<TeleconsultationInfo> {
		public GetTeleconsultationInfoResponse(TeleconsultationInfo model, string message) : base(model, message) {
		}
	}
}
