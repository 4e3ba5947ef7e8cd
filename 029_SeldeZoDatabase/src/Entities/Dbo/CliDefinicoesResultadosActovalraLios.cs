/*
 * Holds one result definition inside a group, with a code, a name, a type number and a text list
 * of items.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliDefinicoesResultadosActovalraLios
    {
        public Guid Pk { get; set; }
        public Guid Pk_grupo { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// A byte, so the type number can only range from 0 to 255.
        /// </summary>
        public byte Tipo_resultado { get; set; }
        public string Itens_enumeracao { get; set; }
        public string Codigo { get; set; }
        public bool Sys_deleted { get; set; }
    }
}
