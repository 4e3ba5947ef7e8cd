/*
 * Error codes an update of a ticket series can report; unknown_error is 0, the default.
 */
namespace SeldeZo.Application.Services.TicketSystem.Command.UpdateTicketSeries
{
    public enum UpdateTicketSeriesCommandErrorCode
    {
        unknown_error,
        invalid_ticketseries,
        invalid_tolerance_time,
        invalid_advance_time,

    }
}
