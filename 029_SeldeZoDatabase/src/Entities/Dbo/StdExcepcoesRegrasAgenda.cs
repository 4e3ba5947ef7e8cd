/*
 * Holds one row's values: a Guid key, a rule, an optional rule value, a required agenda Guid,
 * optional person, place and equipment Guids, and matching references.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;
    using SeldeZo.Domain.Shared.Definition.Models;

    public partial class StdExcepcoesRegrasAgenda
    {
        public Guid Pk { get; set; }

        /// <summary>
        /// Pk_regra is typed as the ScheduleRule domain model, not as a Guid.
        /// </summary>
        public ScheduleRule Pk_regra { get; set; }

        public Guid? Pk_pessoa { get; set; }

        public Guid? Pk_local { get; set; }

        public Guid? Pk_equipamento { get; set; }

        /// <summary>
        /// Valor_regra is nullable, so null stands apart from every ScheduleRuleValue value.
        /// </summary>
        public ScheduleRuleValue? Valor_regra { get; set; }

        public Guid Pk_agenda { get; set; }

        public OrgPessoas OrgPessoas { get; set; }

        public OrgLocaisOrganizacao OrgLocaisOrganizacao { get; set; }
        public OrgEquipamentos OrgEquipamentos { get; set; }
    }
}
