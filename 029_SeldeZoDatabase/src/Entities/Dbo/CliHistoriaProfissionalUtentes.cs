/*
 * Holds one past job entry for a person, with an optional date range, free-text job fields and a
 * deletion flag.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliHistoriaProfissionalUtentes
    {
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        public DateTime? Data_inicio { get; set; }
        public DateTime? Data_fim { get; set; }
        public string Categoria_profissional { get; set; }
        public string Funcoes_desempenhadas { get; set; }
        public string Empresa { get; set; }
        public string Observacoes { get; set; }
        public string Num_trabalhador { get; set; }
        public string Nome_estabelecimento { get; set; }
        public bool Sys_deleted { get; set; }

        /// <summary>
        /// Object form of the row that Pk_utente points at; only code inside this assembly can
        /// assign it.
        /// </summary>
        public CliUtentes Utente { get; internal set; }
    }
}
