/*
 * Ticket serie kinds numbered 0 to 2. ALL is a member of its own beside COMMON and EXCLUSIVE.
 */
namespace SeldeZo.Contracts.V2.Models.Kiosk;

public enum TicketSerieType
{
    COMMON,
    EXCLUSIVE,
    ALL
}
