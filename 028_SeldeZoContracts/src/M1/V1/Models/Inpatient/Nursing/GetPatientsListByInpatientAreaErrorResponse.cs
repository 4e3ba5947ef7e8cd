/*
 * Error payload for listing the patients of an inpatient area, typed by GetPatientsListErrorCode
 * with optional trailing details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class GetPatientsListByInpatientAreaErrorResponse : ErrorResponse<GetPatientsListErrorCode>
    {
        public GetPatientsListByInpatientAreaErrorResponse(string message, params ErrorDetail<GetPatientsListErrorCode>[] details)
			: base(message, details)
        {
        }
    }
}
