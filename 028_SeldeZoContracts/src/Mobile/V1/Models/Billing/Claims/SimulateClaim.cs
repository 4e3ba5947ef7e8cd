using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// Used to Simulate a Claim
    /// </summary>
    public class SimulateClaim
    {
        /// <summary>
        /// Organization for the Claim. If a Waiting Room is supplied, it should have the Organization associated.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// WaitingRoom for the Claim (Optional)
        /// </summary>
        public int? WaitingRoomId { get; set; }

        /// <summary>
        /// This is the ID for a Patient Health Plan
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }

        /// <summary>
        /// Optional, Mandatory, if PhysicalExamination does not have a Default. Add Default from ClinicalProcedure (P_CLINICAL_PROCEDURE.ID_DEFAULT). Otherwise send nothing
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        /// <summary>
        /// This is the Billing Organization in case the Organization is not able to bill the Co-Payments
        /// </summary>
        public int? BillingOrganizationId { get; set; }
    }
}
