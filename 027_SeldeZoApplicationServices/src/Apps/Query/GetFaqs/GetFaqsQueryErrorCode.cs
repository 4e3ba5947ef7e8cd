/*
 * Lists the FAQ query failures; faqs_not_found (2) is a separate code from invalid_app (1).
 */
namespace SeldeZo.Application.Services.Apps.Query.GetFaqs
{
    public enum GetFaqsQueryErrorCode
    {
        unknown_error,
        invalid_app,
        faqs_not_found
    }
}
