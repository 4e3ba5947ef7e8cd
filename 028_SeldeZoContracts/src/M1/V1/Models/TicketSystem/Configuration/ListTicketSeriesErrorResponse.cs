/*
 * Error response typed by ListTicketSeriesErrorCode; the message and zero or more details go to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class ListTicketSeriesErrorResponse : ErrorResponse<ListTicketSeriesErrorCode>
    {
        public ListTicketSeriesErrorResponse(string message, params ErrorDetail<ListTicketSeriesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
