/*
 * Creating a claim from a teleconsultation fails on a missing teleconsultation (1), a
 * teleconsultation whose type is not scheduled (2), or a failed creation (3).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {
    
    public enum CreateClaimForTeleconsultationErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation = 1,

        [Description("Teleconsultation type is not scheduled")]
        invalid_teleconsultation_type = 2,

        [Description("An error occurred while attempting to create the claim")]
        error_creating_claim = 3,
    }
}
