/*
 * Lists the reasons that updating a ticket series can fail. After unknown_error at 0, they cover
 * the series itself and its tolerance and advance times.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public enum UpdateTicketSeriesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid ticket series")]
        invalid_ticketseries,
        [Description("Invalid tolerance time")]
        invalid_tolerance_time,
        [Description("Invalid advance time")]
        invalid_advance_time,
    }
}
