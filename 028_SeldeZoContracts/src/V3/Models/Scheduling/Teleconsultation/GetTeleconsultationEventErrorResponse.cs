/*
 * Error reply to fetching a teleconsultation event, typed by GetEventErrorCode; the message and
 * zero or more details pass to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class GetTeleconsultationEventErrorResponse : ErrorResponse<GetEventErrorCode>
    {
        public GetTeleconsultationEventErrorResponse(string message, params ErrorDetail<GetEventErrorCode>[] details) : base(message, details) { }
    }
}
