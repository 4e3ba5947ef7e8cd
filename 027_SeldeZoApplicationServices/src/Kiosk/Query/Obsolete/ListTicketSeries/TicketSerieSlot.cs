/*
 * Slot type attached to a series; the handler fills Id and Name from the joined slot-type view.
 */
using System;

namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries
{
    public class TicketSerieSlot
    {
        public Guid Pk { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
