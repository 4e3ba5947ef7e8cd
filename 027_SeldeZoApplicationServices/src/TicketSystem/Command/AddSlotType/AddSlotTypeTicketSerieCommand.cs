/*
 * MediatR command asking to link a slot type to a ticket series on behalf of a user. Both ids can
 * be reassigned after construction, while UserId is get-only and can be set only through the
 * constructor.
 */
using API.Services.Responses;
using SeldeZo.Domain.TicketSystems.Models;
using MediatR;

namespace SeldeZo.Application.Services.TicketSystem.Command.AddSlotType
{
    public class AddSlotTypeTicketSerieCommand : IRequest<ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>>
    {
        public int TicketSerieId { get; set; }
        public int SlotTypeId { get; set; }
        public long UserId { get; }

        public AddSlotTypeTicketSerieCommand(int ticketSerieId, int slotTypeId, long userId)
        {
            this.TicketSerieId = ticketSerieId;
            this.SlotTypeId = slotTypeId;
            this.UserId = userId;
        }
    }
}
