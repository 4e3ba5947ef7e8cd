/*
 * Billing details for one clinical episode, paired with it through reference navigations on both
 * sides, holding an optional health plan, an optional entity and a claim number.
 */
using SeldeZo.Database.Entities.Dbo;
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public class ClinicalEpisodeBilling
    {
        /// <summary>
        /// Primary key
        /// </summary>
        public Guid PkClinicalEpisode { get; set; }

        public bool M1SysDeleted { get; set; }

        /// <summary>
        /// Null when no health plan is linked.
        /// </summary>
        public Guid? PkPatientHealthPlan { get; set; }

        /// <summary>
        /// Foreign key
        /// </summary>
        public int? PkEntity { get; set; }

        public string ClaimNumber { get; set; }

        public ClinicalEpisode ClinicalEpisode { get; set; }

        public CliPlanosSaudeUtentes CliPlanosSaudeUtentes { get; set; }
    }
}
