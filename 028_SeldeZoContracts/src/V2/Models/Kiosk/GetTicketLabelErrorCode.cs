/*
 * Failure codes for fetching a ticket label. The default 0 is invalid_ticket.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Kiosk;

public enum GetTicketLabelErrorCode
{
    [Description("Ticket not found")]
    invalid_ticket,
    [Description("Unknown error")]
    unknown_error
}
