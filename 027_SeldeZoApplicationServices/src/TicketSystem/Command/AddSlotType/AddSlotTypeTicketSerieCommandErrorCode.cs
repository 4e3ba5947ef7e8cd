/*
 * Errors for adding a slot type to a ticket series: an invalid slot type, an invalid series, or a
 * link that already exists.
 */
namespace SeldeZo.Application.Services.TicketSystem.Command.AddSlotType
{
    public enum AddSlotTypeTicketSerieCommandErrorCode
    {
        invalid_slottype,
            
        invalid_ticketseries,

        existing_item,
    }
}
