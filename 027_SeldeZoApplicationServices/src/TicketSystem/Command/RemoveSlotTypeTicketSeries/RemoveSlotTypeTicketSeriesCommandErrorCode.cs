/*
 * Errors for removing a slot type from ticket series: an unknown failure, an invalid slot type,
 * series or organization, or a link that does not exist.
 */
namespace SeldeZo.Application.Services.TicketSystem.Command.RemoveSlotTypeTicketSeries
{
    public enum RemoveSlotTypeTicketSeriesCommandErrorCode
    {
        unknown_error,
        invalid_slottype,
            
        invalid_ticketseries,

        invalid_organization,
            
        does_not_exist,
    }
}
