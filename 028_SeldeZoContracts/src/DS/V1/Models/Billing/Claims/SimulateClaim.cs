using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// OrganizationId, PatientHealthPlanId and ClinicalProcedureId are required; the waiting room
    /// and billing organization are optional.
    /// </summary>
    public class SimulateClaim
    {
        /// <summary>
        /// Identifier of the organization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Identifier of waiting room.
        /// </summary>
        public int? WaitingRoomId { get; set; }        

        /// <summary>
        /// Identifier of health plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }

        /// <summary>
        /// Identifier of clinical procedure.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        /// <summary>
        /// Identifier of billing organization.
        /// </summary>
        public int? BillingOrganizationId { get; set; }        
    }
}
