/*
 * Carries the user, the ticket system and the kind of series to list. The handler turns SerieType
 * into a WHERE clause and filters the result by the user's organizations.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Application.Services.TicketSystem.Query.ListTicketSeries
{
    public class ListTicketSeriesQuery : IRequest<ServiceResponseWithSuccessOrError<List<TicketSerie>, ListTicketSeriesQueryErrorCode>>
    {
        public long UserId { get; }

        public int TicketSystemId { get; }

        public TicketSerieType SerieType { get; }

        public ListTicketSeriesQuery(long userId, int ticketSystemId, TicketSerieType serieType)
        {
            UserId = userId;
            TicketSystemId = ticketSystemId;
            SerieType = serieType;
        }
    }

}
