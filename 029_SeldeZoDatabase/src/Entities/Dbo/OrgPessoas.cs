/*
 * Holds one row's values: names and titles, contact and identity strings, an optional photo as
 * bytes, birth date, activity flag, organization and installation Guids, and an OrgOrganizacoes
 * reference. Several qualification fields come in numbered pairs, and the unit fields come in a
 * numbered triple.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class OrgPessoas
    {
        public bool Sys_deleted { get; set; }
        public Guid Pk { get; set; }
        public string Nome { get; set; }
        public string Titulo { get; set; }
        public string NomeAbreviado { get; set; }
        public int M1SysClKey { get; set; }
        public Guid Pk_instalacao { get; set; }
        public Guid Pk_organizacao { get; set; }
        /// <summary>
        /// Fotografia is a raw byte array, so it is null or holds the image bytes exactly as
        /// stored.
        /// </summary>
        public byte[] Fotografia { get; set; }
        public string Email { get; set; }
        public DateTime? Data_n { get; set; }
        /// <summary>
        /// Sexo is a nullable bool, so null is possible besides true and false.
        /// </summary>
        public bool? Sexo { get; set; }
        public Guid Pk_Tipo_pessoa { get; set; }
        public string Num_contribuinte { get; set; }
        public string Morada { get; set; }
        public string Telefone { get; set; }
        public string Extensao_telefone { get; set; }
        public string Telemovel1 { get; set; }
        public string Num_BI { get; set; }
        public string num_mecanografico { get; set; }
        /// <summary>
        /// Pessoa_activa is a required bool, separate from the Sys_deleted flag above.
        /// </summary>
        public bool Pessoa_activa { get; set; }

        public OrgOrganizacoes OrgOrganizacoes { get; set; }

        /// <summary>
        /// The numbered slots below are independent nullable columns; nothing here keeps a pair
        /// consistent, such as a second year without a second key.
        /// </summary>
        public Guid? Pk_especialidade1 { get; set; }
        public Guid? Pk_especialidade2 { get; set; }
        public int? Ano_formatura_especialidade1 { get; set; }
        public int? Ano_formatura_especialidade2 { get; set; }
        public Guid? Universidade_licenciatura1 { get; set; }
        public Guid? Universidade_licenciatura2 { get; set; }
        public Guid? Pk_ordem_profissional { get; set; }
        public Guid? Pk_ordem_profissional2 { get; set; }
        public string Num_cedula { get; set; }
        public string Num_cedula2 { get; set; }
        public Guid? Pk_unidade_organica { get; set; }
        public Guid? Pk_unidade_organica2 { get; set; }
        public Guid? Pk_unidade_organica3 { get; set; }
    }
}
