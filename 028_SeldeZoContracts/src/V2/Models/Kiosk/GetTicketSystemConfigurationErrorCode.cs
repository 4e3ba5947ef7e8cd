/*
 * Failure codes for reading a ticket system's configuration: invalid_ticket_system is 0 and
 * unknown_error is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Kiosk;

public enum GetTicketSystemConfigurationErrorCode
{
    [Description("Ticket system doesn't exist")]
    invalid_ticket_system,
    [Description("Unknown error")]
    unknown_error
}
