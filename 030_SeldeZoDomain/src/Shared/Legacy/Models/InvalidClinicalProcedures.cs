/*
 * Groups clinical procedure ids by the reason each was rejected, one list per reason, and reports
 * whether any list holds an entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class InvalidClinicalProcedures
    {
        /// <summary>
        /// All five lists start empty so HasInvalidClinicalProcedures can call Any on each without
        /// null checks.
        /// </summary>
        public InvalidClinicalProcedures()
        {
            ExceedingQuotas = new List<int>();
            NotAllowedByHealthPlan = new List<int>();
            NotAllowedByPatientAgeOrGender = new List<int>();
            NotAllowedByScheduleOwnerAgreement = new List<int>();
            NotAllowedBySlotType = new List<int>();
        }

        public List<int> ExceedingQuotas { get; set; }

        public List<int> NotAllowedByHealthPlan { get; set; }
        
        public List<int> NotAllowedByPatientAgeOrGender { get; set; }

        public List<int> NotAllowedByScheduleOwnerAgreement { get; set; }

        public List<int> NotAllowedBySlotType { get; set; }

        /// <summary>
        /// True once any list is non-empty; the checks short-circuit, so a list reset to null
        /// throws here only if every list before it is empty.
        /// </summary>
        public bool HasInvalidClinicalProcedures => ExceedingQuotas.Any() ||
            NotAllowedByHealthPlan.Any() ||
            NotAllowedByPatientAgeOrGender.Any() ||
            NotAllowedByScheduleOwnerAgreement.Any() ||
            NotAllowedBySlotType.Any();
    }
}
