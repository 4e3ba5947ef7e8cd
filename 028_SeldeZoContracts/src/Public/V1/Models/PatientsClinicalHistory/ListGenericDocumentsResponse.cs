/*
 * Success response holding a paged set of generic documents; the message defaults to null when it
 * is omitted.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    public class ListGenericDocumentsResponse : SuccessResponse<PagedModel<ListGenericDocuments>>
    {
        public ListGenericDocumentsResponse(PagedModel<ListGenericDocuments> model, string message = null) : base(model, message)
        {
        }
    }
}
