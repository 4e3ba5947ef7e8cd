/*
 * Anesthesia type with a key, an id, a name and a deletion flag; with a private constructor and
 * private setters, the class offers no way to create or change one.
 */
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class AnesthesiaType
    {
        public Guid Pk { get; private set; }
        public string Name { get; private set; }
        public bool IsDeleted { get; private set; }
        public int Id { get; private set; }

        private AnesthesiaType() { }
    }
}
