/*
 * Error payload whose message and zero or more GetInpatientDetailErrorCode details pass unchanged
 * to the ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class GetInpatientDetailErrorResponse : ErrorResponse<GetInpatientDetailErrorCode>
    {
        public GetInpatientDetailErrorResponse(string message, params ErrorDetail<GetInpatientDetailErrorCode>[] details)
          : base(message, details)
        { }
    }
}
