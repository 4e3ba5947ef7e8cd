/*
 * Holds the one error code for listing ticket series, and the ticket series types common,
 * exclusive and all.
 */
namespace SeldeZo.Application.Services.TicketSystem.Query.ListTicketSeries
{
    public enum ListTicketSeriesQueryErrorCode
    {
        unknown_error,
    }


    public enum TicketSerieType
    {
        common,
        exclusive,
        all
    }

}
