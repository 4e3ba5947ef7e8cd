/*
 * Success body for a patient search, wrapping a PagedModel of SearchPatientResult; the message may
 * be left out and then defaults to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class SearchPatientResponse : SuccessResponse<PagedModel<SearchPatientResult>>
    {
        public SearchPatientResponse(PagedModel<SearchPatientResult> model, string message = null)
            : base(model, message)
        {
        }
    }
}
