/*
 * A ticket series of an organization and ticket system, with optional tolerance, advance,
 * appointment-search flag and order. Load is the only way to create one; keys and name are fixed
 * after it, while the options and links stay publicly settable.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class TicketSerie
    {
        private TicketSerie()
        {
        }

        public Guid Pk { get; private set; }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public int? Tolerance { get; set; }

        public int? Advance { get; set; }

        public bool? SearchAppointments { get; set; }

        public int? Order { get; set; }

        public Organization Organization { get; set; }

        public TicketSystem TicketSystem { get; set; }

        /// <summary>
        /// Nulls pass through unchanged, so unset options stay null.
        /// </summary>
        public static TicketSerie Load(Guid pk, int id, string name, int? tolerance, int? advance, bool? searchappointments, int? order, Organization organization, TicketSystem ticketSystem)
        {
            return new TicketSerie { Pk = pk, Id = id, Name = name, Tolerance = tolerance, Advance = advance, SearchAppointments = searchappointments, Order = order, Organization = organization, TicketSystem = ticketSystem };
        }
    }
}
