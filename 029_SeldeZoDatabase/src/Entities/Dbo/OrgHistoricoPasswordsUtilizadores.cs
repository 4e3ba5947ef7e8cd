/*
 * Holds a record tying a user Guid to a hash string over a start date and an optional end date,
 * with an OrgUtilizadores reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgHistoricoPasswordsUtilizadores
    {
        public Guid Pk { get; set; }
        public Guid Pk_utilizador { get; set; }
        public DateTime Data_inicio { get; set; }
        public DateTime? Data_fim { get; set; }
        public string Hash_pwd { get; set; }

        public OrgUtilizadores OrgUtilizadores { get; set; }
    }
}
