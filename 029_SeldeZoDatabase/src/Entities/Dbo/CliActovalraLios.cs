/*
 * Holds one record with a Guid key, an integer key, code, name and deletion flag, plus the
 * collection of result-group definitions that hang off it.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliActovalraLios
    {
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool SysDeleted { get; set; }
        /// <summary>
        /// Autorizacao_automatica and K have internal setters, so code outside this assembly can
        /// read them but not assign them.
        /// </summary>
        public bool? Autorizacao_automatica { get; internal set; }
        public decimal? K { get; internal set; }

        public IEnumerable<CliDefinicoesGruposResultadosActovalraLios> CliDefinicoesGruposResultadosActovalraLios { get; set; }
    }
}
