/*
 * Error envelope for county list requests that forwards a message and zero or more coded details
 * to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class CountiesListErrorResponse : ErrorResponse<ListCountiesErrorCode>
    {
        public CountiesListErrorResponse(
            string message,
            params ErrorDetail<ListCountiesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
