/*
 * Holds a Guid key and a name.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class OrgComputadoresPostosTrabalho
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
    }
}
