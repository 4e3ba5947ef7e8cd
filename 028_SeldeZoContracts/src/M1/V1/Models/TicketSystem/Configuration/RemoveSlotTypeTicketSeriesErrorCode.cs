/*
 * Lists the reasons that removing a slot type ticket series can fail. unknown_error is 0 and
 * invalid_ticketseries is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public enum RemoveSlotTypeTicketSeriesErrorCode
    {
        [Description("Something unexpected occurred")] unknown_error,
        [Description("Invalid ticket series")] invalid_ticketseries,
    }
}
