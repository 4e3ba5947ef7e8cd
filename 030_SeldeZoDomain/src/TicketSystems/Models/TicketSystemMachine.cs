/*
 * A ticket machine with Guid key and name, set once through Load, the only way to create one given
 * the private constructor.
 */
using System;

namespace SeldeZo.Domain.TicketSystems.Models
{
    public class TicketSystemMachine
    {
        private TicketSystemMachine()
        {
        }

        public Guid Pk { get; private set; }

        public string Name { get; private set; }

        public static TicketSystemMachine Load(Guid pk, string name)
        {
            return new TicketSystemMachine { Pk = pk, Name = name };
        }
    }
}
