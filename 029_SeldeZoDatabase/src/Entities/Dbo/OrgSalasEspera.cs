/*
 * Holds one row's values: a required entry time, optional Guid links, an optional short order
 * number, an optional byte forced-order value and an OrgMarcacoesAgenda reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgSalasEspera
    {
        public Guid Pk { get; set; }
        public Guid? PkMarcacao { get; set; }
        public Guid? PkUtilizador { get; set; }
        public Guid? PkLocal { get; set; }
        public Guid? PkEquipamento { get; set; }
        /// <summary>
        /// NumOrdem and OrdemForcada are separate nullable values, so either one may be absent.
        /// </summary>
        public short? NumOrdem { get; set; }
        public Guid? PkUtente { get; set; }
        public DateTime HoraEntrada { get; set; }
        public byte? OrdemForcada { get; set; }
        public Guid? PkSalaEspera { get; set; }

        public OrgMarcacoesAgenda OrgMarcacoesAgenda { get; set; }
    }
}
