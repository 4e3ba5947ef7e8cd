/*
 * Success response carrying one Teleconsultation; the constructor forwards model and message to
 * the base without checks.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class GetTeleconsultationResponse : SuccessResponse<Teleconsultation>
    {
        public GetTeleconsultationResponse(Teleconsultation model, string message)
            : base(model, message)
        {
        }
    }
}
