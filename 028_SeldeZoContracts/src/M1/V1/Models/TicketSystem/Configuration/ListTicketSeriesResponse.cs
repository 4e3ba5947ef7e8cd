/*
 * Success response carrying the ticket series list. Unlike the other success responses in these
 * files, its message defaults to null when omitted.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class ListTicketSeriesResponse : SuccessResponse<List<ListTicketSystemSerie>>
    {
        public ListTicketSeriesResponse(List<ListTicketSystemSerie> model, string message = null) : base(model, message)
        {
        }
    }
}
