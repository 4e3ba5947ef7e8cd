/*
 * Holds a Guid key, an integer BedId and a deletion flag, all with private setters.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public class CliCamasInternamento
    {
        public Guid Pk { get; private set; }
        public int BedId { get; private set; }
        public bool IsDeleted { get; private set; }
    }
}
