/*
 * Success response carrying a TeleconsultationInfo. The message has no default, so callers always
 * supply one.
 */
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationInfoResponse : SuccessResponse<TeleconsultationInfo>
    {
        public GetTeleconsultationInfoResponse(TeleconsultationInfo model, string message)
            : base(model, message)
        { }
    }
}
