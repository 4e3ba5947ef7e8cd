/*
 * The query carries a language id and an app user id, and asks for a list of predefined requests.
 * Each request has a description, a sort order and a flag for whether confirmation is needed, and
 * failures return typed error codes.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests
{
    public class ListPredefinedRequests
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int Order { get; set; }
        public bool RequiresConfirmation { get; set; }
    }

    public class ListPredefinedRequestsQuery : IRequest<ServiceResponseWithSuccessOrError<System.Collections.Generic.List<ListPredefinedRequests>, ListPredefinedRequestsQueryErrorCode>>
    {
        public int LanguageId { get; }
        public int AppUserId { get; }

        public ListPredefinedRequestsQuery(int languageId, int appUserId)
        {
            LanguageId = languageId;
            AppUserId = appUserId;
        }
    }
}
