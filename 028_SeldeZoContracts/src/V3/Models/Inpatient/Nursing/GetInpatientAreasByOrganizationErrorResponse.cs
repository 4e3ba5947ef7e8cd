/*
 * Error payload whose message and zero or more GetInpatientAreasErrorCode details pass unchanged
 * to the ErrorResponse base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class GetInpatientAreasByOrganizationErrorResponse : ErrorResponse<GetInpatientAreasErrorCode>
    {
        public GetInpatientAreasByOrganizationErrorResponse(string message, params ErrorDetail<GetInpatientAreasErrorCode>[] details)
           : base(message, details)
        { }
    }
}
