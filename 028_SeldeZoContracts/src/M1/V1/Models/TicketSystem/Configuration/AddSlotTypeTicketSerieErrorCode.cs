/*
 * Lists the reasons that linking a slot type to a ticket series can fail. existing_item, value 3,
 * reports that the relationship already exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public enum AddSlotTypeTicketSerieErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Slot type is invalid")]
        invalid_slottype,
        [Description("Ticket series is invalid")]
        invalid_ticketseries,
        [Description("Relationship already exists")]
        existing_item
    }
}
