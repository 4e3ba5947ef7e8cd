/*
 * Organization reference holding a Guid and an int id, created only through Load since the
 * constructor is private.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class Organization
    {
        private Organization()
        {
        }

        public Guid Pk { get; private set; }

        public int Id { get; private set; }

        public static Organization Load(Guid pk, int id)
        {
            return new Organization { Pk = pk, Id = id };
        }
    }
}
