using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// Used to Create a new Claim
    /// </summary>
    public class CreateClaim
    {
        /// <summary>
        /// Organization for this Claim
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// WaitingRoom for this Claim
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        /// <summary>
        /// This is the internal ID for a Teleconsultation
        /// </summary>
        public int? TeleconsultationId { get; set; }
        
        /// <summary>
        /// This is the ID for a Patient Health Plan
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }

        /// <summary>
        /// Optional, Mandatory, if PhysicalExamination does not have a Default. Add Default from ClinicalProcedure (P_CLINICAL_PROCEDURE.ID_DEFAULT). Otherwise send nothing
        /// </summary>
        public int? ClinicalProcedureId { get; set; }
        /// <summary>
        /// This is the Billing Organization in case the Organization is not able to bill the Co-Payments
        /// </summary>
        public int? BillingOrganizationId { get; set; }
    }
}
