/*
 * Codes 0 to 8 for creating a claim. Seven are lookups that can fail (app user pairing, waiting
 * room, teleconsultation, health plan, clinical procedure, organization and billing organization),
 * and the last is an error during creation.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {
    
    public enum CreateClaimErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App user is not paired with any patient from organization")]
        invalid_app_user = 1,

        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room = 2,

        /// <summary>
        /// SimulateClaimErrorCode has no teleconsultation case, so from invalid_health_plan onward
        /// its numbers are one lower than here; invalid_health_plan is 4 here and 3 there.
        /// </summary>
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation = 3,

        [Description("Patient health plan doesn't exist")]
        invalid_health_plan = 4,

        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 5,

        [Description("Organization doesn't exist")]
        invalid_organization = 6,

        [Description("Billing organization doesn't exist")]
        invalid_billing_organization = 7,

        [Description("An error occurred while attempting to create the claim")]
        error_creating_claim = 8
    }
}
