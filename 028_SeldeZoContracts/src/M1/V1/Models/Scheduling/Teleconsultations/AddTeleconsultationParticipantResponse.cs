/*
 * Success response whose payload is a plain string; the message defaults to null, and both go to
 * SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class AddTeleconsultationParticipantResponse : SuccessResponse<string>
    {
        public AddTeleconsultationParticipantResponse(string model, string message = null)
            : base(model, message)
        { }
    }
}
