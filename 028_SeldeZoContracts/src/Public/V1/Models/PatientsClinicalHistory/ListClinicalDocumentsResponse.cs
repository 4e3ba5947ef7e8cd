/*
 * Success response holding a paged set of clinical documents; the message defaults to null when it
 * is omitted.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    public class ListClinicalDocumentsResponse : SuccessResponse<PagedModel<ListClinicalDocuments>>
    {
        public ListClinicalDocumentsResponse(PagedModel<ListClinicalDocuments> model, string message = null) : base(model, message)
        {
        }
    }
}
