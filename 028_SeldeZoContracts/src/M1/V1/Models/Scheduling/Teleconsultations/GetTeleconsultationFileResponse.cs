/*
 * Success response carrying a GetTeleconsultationFile model; the message defaults to null, and
 * both go unchanged to SuccessResponse.
 */
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationFileResponse : SuccessResponse<GetTeleconsultationFile>
    {
        public GetTeleconsultationFileResponse(GetTeleconsultationFile model, string message = null)
            : base(model, message)
        { }
    }
}
