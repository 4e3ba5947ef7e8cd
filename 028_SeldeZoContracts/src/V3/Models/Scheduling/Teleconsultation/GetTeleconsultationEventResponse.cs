/*
 * Success reply to fetching a teleconsultation event, wrapping a TeleconsultationEvent model and a
 * message for the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class GetTeleconsultationEventResponse : SuccessResponse<TeleconsultationEvent>
    {
        public GetTeleconsultationEventResponse(TeleconsultationEvent model, string message) : base(model, message) { }
    }
}
