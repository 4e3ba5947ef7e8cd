/*
 * A MediatR request to change a ticket series for a user, identified by Id, with four fields each
 * wrapped in DomainPartialUpdate. Its handler answers with a response that is either empty or an
 * UpdateTicketSeriesCommandErrorCode.
 */
using System.ComponentModel.DataAnnotations;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.TicketSystem.Command.UpdateTicketSeries {
    public class UpdateTicketSeriesCommand : IRequest<ServiceResponseWithVoidOrError<UpdateTicketSeriesCommandErrorCode>> {
        public UpdateTicketSeriesCommand(long userId, int id, DomainPartialUpdate<int?> tolerance,
            DomainPartialUpdate<int?> advance, DomainPartialUpdate<int?> orderNumber, DomainPartialUpdate<bool?> allowAppointmentSearch) {
            UserId = userId;
            Id = id;
            Tolerance = tolerance;
            Advance = advance;
            OrderNumber = orderNumber;
            AllowAppointmentSearch = allowAppointmentSearch;
        }

        /// <summary>
        /// The setters are public, so a caller can still replace the values after the constructor
        /// has copied its arguments in.
        /// </summary>
        public long UserId { get; set; }
        public int Id { get; set; }
        public DomainPartialUpdate<int?> Tolerance { get; set; }
        public DomainPartialUpdate<int?> Advance { get; set; }
        public DomainPartialUpdate<int?> OrderNumber { get; set; }
        public DomainPartialUpdate<bool?> AllowAppointmentSearch { get; set; }
    }
}
