/*
 * Holds one record tied to a person by Pk_utente and to an issuing user by Pk_utilizador_emissor,
 * with a required start and end date, yes/no flags, insert audit fields and a deletion flag.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliBaixasUtentes
    {
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        public Guid Pk_utilizador_emissor { get; set; }
        public DateTime Data_inicio { get; set; }
        public DateTime Data_fim { get; set; }
        public int? Situacao { get; set; }
        public bool Incapacitante_para_actividade_profissional { get; set; }
        public bool Exige_cuidados_inadiaveis { get; set; }
        public bool Internamento { get; set; }
        public string Utilizador_ins { get; set; }
        public DateTime Data_ins { get; set; }
        public short Estado_info { get; set; }
        /// <summary>
        /// Num_dias is stored on its own beside Data_inicio and Data_fim; nothing in this class
        /// derives it from them or keeps them in step.
        /// </summary>
        public long? Num_dias { get; set; }
        public bool? Integrado_sistema_externo { get; set; }
        public bool? Acidente_Trabalho { get; set; }
        public int? Num_Horas_Ausencia_AT { get; set; }
        public DateTime? Data_Acidente_Trabalho { get; set; }
        public bool Sys_deleted { get; set; }

        /// <summary>
        /// Object form of the row that Pk_utente points at.
        /// </summary>
        public CliUtentes CliUtentes { get; set; }
    }
}
