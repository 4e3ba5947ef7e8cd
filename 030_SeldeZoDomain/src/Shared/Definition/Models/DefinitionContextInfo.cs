/*
 * Holds the keys of the context a definition is read in: an int organization key plus Guid keys
 * for unit, place, profile, person, procedure, schedule owner, billing entity and a generic scope.
 */
using System;

namespace SeldeZo.Domain.Shared.Definition.Models
{
    public class DefinitionContextInfo
    {
        public int PkOrganization { get; set; }
        public Guid PkOrganicUnit { get; set; }
        public Guid PkPlace { get; set; }
        public Guid PkProfile { get; set; }
        public Guid PkPerson { get; set; }
        public Guid PkProductClinicalProcedure { get; set; }
        public Guid PkScheduleOwner { get; set; }
        public Guid PkBillingEntity { get; set; }
        public Guid PkGenericScope { get; set; }

        /// <summary>
        /// The only nullable key; the others hold 0 or Guid.Empty when unset.
        /// </summary>
        public Guid? OrganizationIdGuid { get; set; }
    }
}
