/*
 * Billing data for a clinical episode: health plan, financial entity and claim number. `Load`
 * builds it from stored values, and afterwards only `UpdateClaim` changes it.
 */
using System;

namespace SeldeZo.Domain.ClinicalEpisodes.Models
{
    public class ClinicalEpisodeBilling
    {
        public Guid PkClinicalEpisode { get; private set; }
        public int? PatientHealthPlanId { get; private set; }
        public int? FinancialEntityId { get; private set; }
        public string ClaimNumber { get; private set; }


        private ClinicalEpisodeBilling()
        {
        }


        /// <summary>
        /// Copies the arguments without checking them. Health plan, entity and claim may all be
        /// null.
        /// </summary>
        public static ClinicalEpisodeBilling Load(Guid pkClinicalEpisode, int? patientHealthPlanId, int? financialEntityId, string claimNumber)
        {
            return new()
            {
                PkClinicalEpisode = pkClinicalEpisode,
                PatientHealthPlanId = patientHealthPlanId,
                FinancialEntityId = financialEntityId,
                ClaimNumber = claimNumber
            };
        }


        /// <summary>
        /// Changes only the entity and the claim; `PatientHealthPlanId` keeps its value. Because
        /// `financialEntityId` is non-nullable, `FinancialEntityId` is never null after this call.
        /// </summary>
        public void UpdateClaim(int financialEntityId, string claimIdentifier)
        {
            FinancialEntityId = financialEntityId;
            ClaimNumber = claimIdentifier;
        }
    }
}
