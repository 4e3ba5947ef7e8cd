/*
 * Success counterpart of ErrorCallErrorResponse, carrying only a message for its base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class ErrorCallResponse : SuccessResponse
    {
        public ErrorCallResponse(string message) : base(message) { }
    }
}
