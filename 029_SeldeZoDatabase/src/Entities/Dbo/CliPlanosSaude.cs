/*
 * Holds one named and coded plan record with a Guid key, an integer key and a deletion flag.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliPlanosSaude
    {
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public string Nome { get; set; }
        public string Codigo { get; set; }
        public bool Sys_deleted { get; set; }
    }
}
