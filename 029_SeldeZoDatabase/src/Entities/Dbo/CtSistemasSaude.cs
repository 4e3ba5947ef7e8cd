/*
 * Has no Pk property; Codigo is its integer identifier, and Activo may be yes, no or unset.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CtSistemasSaude
    {
        public bool Sys_deleted { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Entidade_particular { get; set; }
        public bool? Activo { get; set; }
    }
}
