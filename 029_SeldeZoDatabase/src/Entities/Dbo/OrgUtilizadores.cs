/*
 * Holds one row's values: person, organization and installation Guids, a username, a long
 * SQL_username, a deletion flag, up to three optional profile Guids, a password string, optional
 * account numbers and an OrgPessoas reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgUtilizadores
    {
        public Guid Pk { get; set; }
        public Guid Pk_pessoa { get; set; }
        public Guid Pk_organizacao { get; set; }
        public Guid Pk_instalacao { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// SQL_username is a long, not a string like Username.
        /// </summary>
        public long SQL_username { get; set; }
        public bool Sys_deleted { get; set; }
        /// <summary>
        /// The three profile slots are independent nullable columns, so any of them may be empty.
        /// </summary>
        public Guid? Pk_perfil_utilizador1 { get; set; }
        public Guid? Pk_perfil_utilizador2 { get; set; }
        public Guid? Pk_perfil_utilizador3 { get; set; }
        public string Pwd { get; set; }
        public long? Pk_conta_principal { get; set; }
        public int? Conta_principal { get; set; }

        public OrgPessoas OrgPessoas { get; set; }
    }
}
