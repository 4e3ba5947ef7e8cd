/*
 * Message-only success reply for an error-call report, plus its error counterpart keyed by
 * ErrorCallErrorCode, whose params details array may be empty.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class ErrorCallResponse : SuccessResponse
    {
        public ErrorCallResponse(string message)
            : base(message)
        {
        }
    }

    public class ErrorCallErrorResponse : ErrorResponse<ErrorCallErrorCode>
    {
        public ErrorCallErrorResponse(string message, params ErrorDetail<ErrorCallErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
