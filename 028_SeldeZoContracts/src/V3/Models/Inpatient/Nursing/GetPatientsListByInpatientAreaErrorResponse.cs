/*
 * Error payload whose message and zero or more GetPatientsListErrorCode details pass unchanged to
 * the ErrorResponse base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class GetPatientsListByInpatientAreaErrorResponse : ErrorResponse<GetPatientsListErrorCode>
    {
        public GetPatientsListByInpatientAreaErrorResponse(string message, params ErrorDetail<GetPatientsListErrorCode>[] details)
           : base(message, details)
        { }
    }
}
