/*
 * Holds one row's values: Guid keys, an integer key, text fields, optional Guid links, two boolean
 * flags and an OrgOrganizacoes reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgLocaisOrganizacao
    {
        public bool SysDeleted { get; set; }
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public Guid PkOrganizacao { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
        public Guid? PkUnidadeOrganica { get; set; }
        /// <summary>
        /// Sup and the four properties after it have internal setters, so code outside this
        /// assembly can read them but not assign them.
        /// </summary>
        public Guid? Sup { get; internal set; }
        public Guid? PkTipoLocal { get; internal set; }
        public Guid? PkEspecialidade { get; internal set; }
        public string Morada { get; internal set; }
        public string CodigoLocal { get; internal set; }
        public bool BlocoOperatorio {get; set; }

        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
