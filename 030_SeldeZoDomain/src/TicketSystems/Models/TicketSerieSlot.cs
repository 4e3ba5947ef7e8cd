/*
 * Links a ticket series to a slot type, with an optional Guid key of its own.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class TicketSerieSlot
    {
        public Guid Pk { get; private set; }

        public TicketSerie TicketSerie { get; set; }

        public SlotType SlotType { get; set; }
        
        /// <summary>
        /// This overload does not set Pk, which keeps its default; the other overload supplies one.
        /// </summary>
        public static TicketSerieSlot Load(TicketSerie ticketSerie, SlotType slotType)
        {
            return new TicketSerieSlot { TicketSerie = ticketSerie, SlotType = slotType };
        }

        public static TicketSerieSlot Load(Guid pk, TicketSerie ticketSerie, SlotType slotType)
        {
            return new TicketSerieSlot { Pk = pk, TicketSerie = ticketSerie, SlotType = slotType };
        }

        public TicketSerieSlot() { }
    }
}
