/*
 * Codes 0 to 7 for simulating a claim. The cases are those of CreateClaimErrorCode without
 * invalid_teleconsultation.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {
    
    public enum SimulateClaimErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App user isn't paired with any patient from organization")]
        invalid_app_user = 1,

        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room = 2,

        [Description("Patient health plan doesn't exist")]
        invalid_health_plan = 3,

        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 4,

        [Description("Organization doesn't exist")]
        invalid_organization = 5,

        [Description("Billing organization doesn't exist")]
        invalid_billing_organization = 6,

        /// <summary>
        /// Shares the name error_creating_claim with CreateClaimErrorCode's last member, but its
        /// value here is 7, not 8.
        /// </summary>
        [Description("An error occurred while attempting to simulate the claim")]
        error_creating_claim = 7
    }
}
