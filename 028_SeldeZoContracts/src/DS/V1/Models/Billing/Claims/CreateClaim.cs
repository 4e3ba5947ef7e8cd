using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// AppUserId, OrganizationId and FinancialEntityId are required; the nullable ids may be
    /// omitted.
    /// </summary>
    public class CreateClaim
    {
        /// <summary>
        /// Identifier of the app user that is associated with the claim.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// Identifier of the organization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Identifier of teleconsultation.
        /// </summary>
        public int? TeleconsultationId { get; set; }        

        /// <summary>
        /// Identifier of health plan financial entity.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        /// <summary>
        /// Identifier of clinical procedure.
        /// </summary>
        public int? ClinicalProcedureId { get; set; }

        /// <summary>
        /// Identifier of billing organization.
        /// </summary>
        public int? BillingOrganizationId { get; set; }        
    }
}
