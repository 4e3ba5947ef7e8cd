using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Response of Search Patient.
    /// </summary>
    public class SearchPatientResponse : SuccessResponse<PagedModel<SearchPatientResult>>
    {
        /// <inheritdoc />
        public SearchPatientResponse(PagedModel<SearchPatientResult> model, string message = null) : base(model, message)
        {
        }
    }
}
