/*
 * Error payload for reading the inpatient areas of an organization, typed by
 * GetInpatientAreasErrorCode with optional error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class GetInpatientAreasByOrganizationErrorResponse : ErrorResponse<GetInpatientAreasErrorCode>
    {
        public GetInpatientAreasByOrganizationErrorResponse(string message, params ErrorDetail<GetInpatientAreasErrorCode>[] details)
			: base(message, details)
        {
        }
    }
}
