/*
 * Wraps a PagedModel of SearchPatientResult rows for SuccessResponse; when the message is left
 * out, null is passed on.
 */
using API.Responses;
using SeldeZo.Contracts.V3.Models.Shared;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class SearchPatientResponse : SuccessResponse<PagedModel<SearchPatientResult>>
    {
        public SearchPatientResponse(PagedModel<SearchPatientResult> model, string message = null) : base(model, message)
        {
        }
    }
}
