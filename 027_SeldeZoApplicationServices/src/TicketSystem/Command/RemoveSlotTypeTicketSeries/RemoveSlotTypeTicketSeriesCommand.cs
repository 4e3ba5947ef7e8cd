/*
 * MediatR command asking to unlink a slot type from a ticket series for a user. The two ids are
 * public fields rather than properties, and UserId is get-only, so only the constructor can set
 * it.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.TicketSystem.Command.RemoveSlotTypeTicketSeries
{
    public class RemoveSlotTypeTicketSeriesCommand : IRequest<ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>>
    {
        public int TicketSerieId;
        public int SlotTypeId;
        public long UserId { get; }

        public RemoveSlotTypeTicketSeriesCommand(int ticketSerieId, int slotTypeId, long userId)
        {
            this.TicketSerieId = ticketSerieId;
            this.SlotTypeId = slotTypeId;
            this.UserId = userId;
        }
    }
}
