/*
 * Codes 0 to 4 for simulating a payment. They match the first five members of
 * SimulateClaimErrorCode in name, order and number.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {

    public enum SimulatePaymentErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App user is not paired with any patient from organization")]
        invalid_app_user = 1,

        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room = 2,

        [Description("Patient health plan doesn't exist")]
        invalid_health_plan = 3,

        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 4,
    }
}
