/*
 * Holds a read-only row: its constructor and all setters are private, so outside code can read
 * values but cannot create or change instances. NotMapped tells Entity Framework to leave the
 * class out of its model.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using SeldeZo.Domain.Shared.Definition.Models;

    [NotMapped]
    public partial class OrgRegrasAgenda
    {
        private OrgRegrasAgenda()
        {
        }

        public Guid Pk { get; private set; }

        public Guid Pk_organizacao { get; private set; }

        public ScheduleRuleValue? Admite_marcacoes_feriados { get; private set; }

        public OrgOrganizacoes OrgOrganizacoes { get; private set; }
    }
}
