using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a successful search of patients
    /// </summary>
    public class SearchPatientResponse
        : SuccessResponse<PagedModel<SearchPatientResult>>
    {
        /// <summary>
        /// message defaults to null and is passed by name to the base. The paged search results go
        /// into the success envelope.
        /// </summary>
        public SearchPatientResponse(PagedModel<SearchPatientResult> model, string message = null)
            : base(model, message: message)
        {
        }
    }
}
