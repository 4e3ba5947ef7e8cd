/*
 * Data shape for a link between a ticket series and a slot type, holding Guid identifiers and the
 * slot's name.
 */
using System;

namespace SeldeZo.Application.Services.TicketSystem.Command.AddSlotType
{
    public class TicketSerieSlot
    {
        public Guid TicketSerieSlotId { get; set; }
        public Guid? TicketSerieId { get; set; }
        public Guid? SlotTypeId { get; set; }
        public string SlotName { get; set; }
    }
}
