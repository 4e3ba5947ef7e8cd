/*
 * Holds one row's values: a Guid key, name and code strings, and a deletion flag.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class StdEscolaridade
    {
        public Guid Pk { get; set; }
        public string Nome { get; set; }
        public string Codigo { get; set; }
        public bool Sys_deleted { get; set; }
    }
}
