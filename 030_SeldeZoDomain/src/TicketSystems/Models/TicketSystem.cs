/*
 * A ticket system whose Guid, id and name are fixed by Load, plus an organization and ticket
 * machine that stay publicly settable; the private constructor makes Load the only way to build
 * one.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class TicketSystem
    {
        private TicketSystem()
        {
        }

        public Guid Pk { get; private set; }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public Organization Organization { get; set; }

        public TicketSystemMachine TicketSystemMachine { get; set; }

        public static TicketSystem Load(Guid pk, int id, string name, TicketSystemMachine ticketSystemMachine, Organization organization)
        {
            return new TicketSystem { Pk = pk, Id = id, Name = name, TicketSystemMachine = ticketSystemMachine, Organization = organization };
        }
    }
}
