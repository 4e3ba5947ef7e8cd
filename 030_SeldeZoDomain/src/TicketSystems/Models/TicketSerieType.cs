/*
 * Ticket series kinds in lowercase: common, exclusive and all, numbered 0 to 2.
 */
namespace SeldeZo.Domain.TicketSystems.Models
{
    public enum TicketSerieType
    {
        common,
        exclusive,
        all,
    }
}
