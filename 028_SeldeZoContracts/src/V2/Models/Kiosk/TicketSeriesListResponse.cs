using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// Success envelope carrying the ticket series of a ticket system.
    /// </summary>
    public class TicketSeriesListResponse : SuccessResponse<List<TicketSerie>>
    {
        public TicketSeriesListResponse(List<TicketSerie> data, string message)
            : base(data, message) { }
    }
}
