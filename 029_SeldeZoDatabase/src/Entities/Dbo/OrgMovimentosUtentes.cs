/*
 * Holds one recorded movement: a required appointment Guid and person Guid, a short state code, a
 * start time, optional Guid links, a deletion flag and an OrgMarcacoesAgenda reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgMovimentosUtentes
    {
        public Guid Pk { get; set; }
        public Guid PkMarcacaoAgenda { get; set; }
        public Guid? PkLocal { get; set; }
        public Guid PkUtente { get; set; }
        /// <summary>
        /// Estado is a plain short with no enum here, so its values mean something only where other
        /// code reads them.
        /// </summary>
        public short Estado { get; set; }
        public DateTime HoraInicio { get; set; }
        public Guid? PkUtilizadorExecutouMovimento { get; set; }
        public Guid? PkPessoaMarcacao { get; set; }
        public Guid? PkEquipamentoMarcacao { get; set; }
        public Guid? PkLocalMarcacao { get; set; }
        public DateTime? DataMarcacao { get; set; }
        public bool SysDeleted { get; set; }

        public OrgMarcacoesAgenda OrgMarcacoesAgenda { get; set; }
    }
}
