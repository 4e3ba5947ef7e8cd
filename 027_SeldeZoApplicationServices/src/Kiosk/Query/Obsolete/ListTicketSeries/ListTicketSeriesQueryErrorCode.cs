/*
 * Holds the ticket-series listing failure codes and a series type whose explicit values 0 to 2 add
 * ALL as a third choice beside COMMON and EXCLUSIVE.
 */
namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries
{
    public enum ListTicketSeriesQueryErrorCode
    {
        invalid_ticket_system,
        unknown_error
    }

    public enum TicketSerieType
    {
        COMMON = 0,
        EXCLUSIVE = 1,
        ALL = 2
    }
}
