/*
 * Error reply typed by ErrorCallErrorCode; the message and any number of typed details go straight
 * to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class ErrorCallErrorResponse : ErrorResponse<ErrorCallErrorCode>
    {
        public ErrorCallErrorResponse(string message, params ErrorDetail<ErrorCallErrorCode>[] details) : base(message, details) { }
    }
}
