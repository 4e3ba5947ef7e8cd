/*
 * Series list failures. invalid_ticket_system, value 0, carries text that the series wasn't found.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    public enum TicketSeriesListErrorCode
    {
        [Description("Ticket serie not found")]
        invalid_ticket_system,
        [Description("Unknown error")]
        unknown_error
    }
}
