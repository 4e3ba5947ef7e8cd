/*
 * Holds a Guid key, a Guid link to a person and a deletion flag, all with private setters.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliInternamentosUtentes
    {
        public Guid Pk { get; private set; }
        public Guid PkPatient { get; private set; }
        public bool IsDeleted { get; private set; }
    }
}
