/*
 * Success response carrying a NextTeleconsultation; the message defaults to null and goes to
 * SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetNextTeleconsultationResponse : SuccessResponse<NextTeleconsultation>
    {
        public GetNextTeleconsultationResponse(NextTeleconsultation model, string message = null)
            : base(model, message)
        { }
    }
}
