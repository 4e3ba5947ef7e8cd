/*
 * A success wrapper for a MetricList and an error wrapper keyed by ListMetricsErrorCode. Both
 * constructors only forward their arguments to the API.Responses base.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Wall
{
    public class ListMetricsResponse : SuccessResponse<MetricList>
    {
        public ListMetricsResponse(MetricList model, string message) : base(model, message)
        {
        }
    }

    public class ListMetricsErrorResponse : ErrorResponse<ListMetricsErrorCode>
    {
        public ListMetricsErrorResponse(string message, params ErrorDetail<ListMetricsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
