/*
 * Success response carrying a TeleconsultationEvent; the message must be passed explicitly.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationEventResponse : SuccessResponse<TeleconsultationEvent>
    {
        public GetTeleconsultationEventResponse(TeleconsultationEvent model, string message)
            : base(model, message)
        { }
    }
}
