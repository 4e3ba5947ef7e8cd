/*
 * Holds one row's values: a Guid key, an installation Guid, code and name strings, optional
 * password and numbering settings, an optional Sup Guid and a SysInstalacoes reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgOrganizacoes
    {
        public bool Sys_deleted { get; set; }
        public Guid Pk { get; set; }
        public Guid Pk_instalacao { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public int M1SysClKey { get; set; }
        /// <summary>
        /// The nullable settings here let null stand apart from false or zero, so code reading them
        /// must handle null itself.
        /// </summary>
        public bool? Np_utentes_automatico { get; set; }
        public int? Tamanho_minimo_password_utilizadores { get; set; }
        public bool? Obrigar_letra_numero_definicao_password { get; set; }
        public bool? Obrigar_maiuscula_minuscula_definicao_password { get; set; }
        public int? Num_maximo_reutilizacoes_acesso { get; set; }

        /// <summary>
        /// SysInstalacoes is the only navigation reference here; Sup and Tipo_organizacao are bare
        /// Guids with no object attached.
        /// </summary>
        public SysInstalacoes SysInstalacoes { get; set; }
        public Guid? Sup { get; set; }
        public Guid Tipo_organizacao { get; set; }
        public string Codigo_convencao { get; set; }
    }
}
