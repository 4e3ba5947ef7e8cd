/*
 * Ticket series kinds with implicit values: COMMON is 0, EXCLUSIVE is 1 and ALL is 2.
 */
namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    public enum TicketSerieType
    {
        COMMON,

        EXCLUSIVE,

        ALL
    }
}
