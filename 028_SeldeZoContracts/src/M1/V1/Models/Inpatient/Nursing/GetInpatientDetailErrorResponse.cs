/*
 * Error payload for reading one inpatient's detail, carrying a message and zero or more
 * GetInpatientDetailErrorCode details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class GetInpatientDetailErrorResponse : ErrorResponse<GetInpatientDetailErrorCode>
    {
        public GetInpatientDetailErrorResponse(string message, params ErrorDetail<GetInpatientDetailErrorCode>[] details)
			: base(message, details)
        {
        }
    }
}
