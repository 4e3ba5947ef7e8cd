/*
 * Success payload wrapping the inpatient areas of an organization; the message argument has no
 * default and must be passed explicitly.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class GetInpatientAreasByOrganizationResponse : SuccessResponse<List<InpatientArea>>
    {
        public GetInpatientAreasByOrganizationResponse(List<InpatientArea> model, string message)
			: base(model, message)
        {
        }
    }
}
