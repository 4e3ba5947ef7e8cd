using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    /// <summary>
    /// Error envelope for listing the ticket series of a ticket system.
    /// </summary>
    public class TicketSeriesListErrorResponse : ErrorResponse<TicketSeriesListErrorCode>
    {
        public TicketSeriesListErrorResponse(string message, params ErrorDetail<TicketSeriesListErrorCode>[] details)
            : base(message, details) { }
    }
}
