/*
 * Holds one row's values: a Guid key, an optional int level, a short key and an optional search
 * flag.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class SysInstalacoes
    {
        public Guid Pk { get; set; }
        public int? Nivel_visibilidade_utentes { get; set; }
        public short M1SysClKey { get; set; }
        public bool? Full_text_search_activo { get; set; }
    }
}
