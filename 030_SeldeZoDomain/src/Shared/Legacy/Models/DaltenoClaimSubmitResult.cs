/*
 * Outcome of submitting a claim: a result enum, the claim's id, status and status reason, charge,
 * payable and patient-paid totals, the provider's identity and decimal places, and the item lines.
 */
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class DaltenoClaimSubmitResult
    {
        public DaltenoClaimResult DaltenoSubmitResult { get; set; }
        
        public string ClaimId { get; set; }

        public string ClaimStatus { get; set; }

        public string ClaimStatusReason { get; set; }

        public decimal TotalCharge { get; set; }

        public decimal TotalPayable { get; set; }

        public decimal PatientPayedValue { get; set; }

        public string ProviderID { get; set; }

        public string ProviderName { get; set; }

        public int ProviderDecimalPlaces { get; set; }
        
        /// <summary>
        /// Not initialized here, so it stays null until a caller sets it.
        /// </summary>
        public List<DaltenoClaimItem> DaltenoClaimItems { get; set; }
    }
}
