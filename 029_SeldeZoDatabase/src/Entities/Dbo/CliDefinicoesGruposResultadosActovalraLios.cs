/*
 * Holds a named group, tied by Pk_acto_clinico to its parent record, that owns a collection of
 * result definitions.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliDefinicoesGruposResultadosActovalraLios
    {
        public Guid Pk { get; set; }
        /// <summary>
        /// Guid key of the owning CliActovalraLios row.
        /// </summary>
        public Guid Pk_acto_clinico { get; set; }
        public string Nome { get; set; }
        public bool Sys_deleted { get; set; }

        public IEnumerable<CliDefinicoesResultadosActovalraLios> CliDefinicoesResultadosActovalraLios { get; set; }
    }
}
