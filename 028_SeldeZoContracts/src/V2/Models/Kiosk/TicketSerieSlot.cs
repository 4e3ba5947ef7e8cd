using System;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// A slot type tied to a ticket series, with both a Guid key and an int id.
    /// </summary>
    public class TicketSerieSlot
    {
        public Guid Pk { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
