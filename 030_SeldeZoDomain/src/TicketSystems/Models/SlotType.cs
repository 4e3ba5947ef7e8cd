/*
 * Slot type with Guid, id, name and billable flag; Load sets all four, while the public
 * constructor leaves them at defaults.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class SlotType
    {
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public string Name { get; private set; }
        public bool Billable { get; private set; }

        public static SlotType Load(Guid pk, int id, string name, bool billable)
        {
            return new SlotType { Pk = pk, Id = id, Name = name, Billable = billable };
        }
        public SlotType() { }
    }
}
