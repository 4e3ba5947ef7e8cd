/*
 * Success payload wrapping the list of InpatientArea records and a message, both handed unchanged
 * to the SuccessResponse base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class GetInpatientAreasByOrganizationResponse : SuccessResponse<List<InpatientArea>>
    {
        public GetInpatientAreasByOrganizationResponse(List<InpatientArea> model, string message)
            : base(model, message) { }
    }
}
