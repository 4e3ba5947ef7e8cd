/*
 * Success response carrying one TeleconsultationEvent, forwarding model and message unchanged to
 * the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class GetTeleconsultationEventResponse : SuccessResponse<TeleconsultationEvent>
    {
        public GetTeleconsultationEventResponse(TeleconsultationEvent model, string message)
            : base(model, message)
        {
        }
    }
}
