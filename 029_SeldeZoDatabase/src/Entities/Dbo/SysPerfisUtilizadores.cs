/*
 * Holds one row's values: a Guid key, name and code strings, a deletion flag and an int key.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class SysPerfisUtilizadores
    {
        public Guid Pk { get; set; }
        public string Nome { get; set; }
        public string Codigo { get; set; }
        public bool Sys_deleted { get; set; }
        public int M1SysClKey { get; set; }
    }
}
