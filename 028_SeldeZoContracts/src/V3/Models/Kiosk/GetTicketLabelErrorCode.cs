/*
 * Ticket label failures: invalid_ticket is 0 and unknown_error is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    public enum GetTicketLabelErrorCode
    {
        [Description("Ticket not found")]
        invalid_ticket,
        [Description("Unknown error")]
        unknown_error
    }
}
