/*
 * MediatR request for the ticket series of one ticket system. ListTicketSeriesQueryHandler binds
 * TicketSystemId as a SQL parameter and uses SerieType to choose the WHERE clause.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries
{
    public class ListTicketSeriesQuery : IRequest<ServiceResponse<List<TicketSerie>>>
    {
        public ListTicketSeriesQuery(int ticketSystemId, TicketSerieType serieType)
        {
            TicketSystemId = ticketSystemId;
            SerieType = serieType;
        }

        public int TicketSystemId { get; }

        public TicketSerieType SerieType { get; }
    }
}
