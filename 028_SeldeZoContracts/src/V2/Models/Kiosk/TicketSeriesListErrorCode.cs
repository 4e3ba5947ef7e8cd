/*
 * Failure codes for listing ticket series: invalid_ticket_system is 0 and unknown_error is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Kiosk;

public enum TicketSeriesListErrorCode
{
    [Description("Ticket serie not found")]
    invalid_ticket_system,
    [Description("Unknown error")]
    unknown_error
}
