using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// Defines the payment state of a teleconsultation create claim operation.
    /// </summary>
    public enum CreatedPaymentState
    { 
        /// <summary>
        /// State indicating the payment still hasn't been done - teleconsultation states remains equal
        /// despite the claim operation
        /// </summary>
        UNPAID = 0,

        /// <summary>
        /// State indicating the payment was paid (local or through a third party) or the payment
        /// amount is 0, i.e. fully exempted - telconsultation state is set to Close with CloseState set
        /// </summary>
        PAID = 1,

        /// <summary>
        /// State indicating the payment errored and the payment couldn't be completed.
        /// Not applicable for Pre-Authorization - ommit claimId on response.<br />
        /// Teleconsultation state remains equal despite the failed operation.
        /// </summary>
        PAYMENT_ERROR = 2,

        /// <summary>
        /// State indicating the pre-authorized payment is pending utilization of the attached
        /// pre-authorized payment request. 
        /// Only applicable for Pre-Authorization - claimId must be populated on response.<br />
        /// Teleconsultation state is not changed at this stage.
        /// </summary>
        WAITING_PREAUTHORIZATION = 3,

        /// <summary>
        /// State indicating the pre-authorized payment can now be utilized, since the pre-autorization request
        /// is active.
        /// Only applicable for Pre-Authorization - claimId must be populated on response.<br />
        /// Teleconsultation state is set to Close with CloseState set in the current operation.
        /// </summary>
        PREAUTHORIZED = 4,

        /// <summary>
        /// State indicating the pre-authorized payment request didn't arrive on the referenced
        /// Health Plan provider in time for the request to be immediately approved by the the health
        /// plan guarantor. Health Plan guarantor debit _has_ to be confirmed within 30 seconds,
        /// otherwise the health plan payment fails.
        /// Only applicable for Pre-Authorization - claimId must be populated on response.<br />
        /// Teleconsultation state is not changed at this stage.
        /// </summary>
        WAITING_DEBIT_CONFIRMATION = 5,

        /// <summary>
        /// State indicating the pre-authorized payment request errored server-side, and was automatically
        /// cancelled. ie, there were validation/debit errors which made the payment request incorrect.<br />
        /// Teleconsultation state remains equal despite the failed operation.
        /// </summary>
        CANCEL = 6
    }

    /// <summary>
    /// Object defining Claim error codes when attempting to create a claim
    /// </summary>
    public enum CreateClaimErrorCode
    {
        ///<summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// App user is not paired with any patient from organization
        /// </summary>
        [Description("App user is not paired with any patient from organization")]
        invalid_app_user = 1,

        /// <summary>
        /// Teleconsultation waiting room doesn't exist
        /// </summary>
        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room = 2,

        /// <summary>
        /// Teleconsultation doesn't exist
        /// </summary>
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation = 3,

        /// <summary>
        /// Patient health plan doesn't exist
        /// </summary>
        [Description("Patient health plan doesn't exist")]
        invalid_health_plan = 4,

        /// <summary>
        /// Clinical procedure doesn't exist
        /// </summary>
        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 5,

        /// <summary>
        /// Organization doesn't exist
        /// </summary>
        [Description("Organization doesn't exist")]
        invalid_organization = 6,

        /// <summary>
        /// Billing organization doesn't exist
        /// </summary>
        [Description("Billing organization doesn't exist")]
        invalid_billing_organization = 7,

        /// <summary>
        /// An error occurred while attempting to create the claim
        /// </summary>
        [Description("An error occurred while attempting to create the claim")]
        error_creating_claim = 8,
    }

    /// <summary>
    /// Defines the payment state of a teleconsultation create claim operation.
    /// </summary>
    public enum SimulatedPaymentState
    { 
        /// <summary>
        /// State indicating the payment still hasn't been done - teleconsultation will remains equal
        /// despite the claim operation
        /// </summary>
        UNPAID = 0,

        /// <summary>
        /// State indicating the payment can be done (local or through a third party) or the payment
        /// amount is 0, i.e. fully exempted - only applies to LOCAL_PAYMENT and PREPAID
        /// </summary>
        PAID = 1,

        /// <summary>
        /// State indicating the payment error is imminent since the payment simulation will fail.
        /// Only applies to LOCAL_PAYMENT and PREPAID
        /// </summary>
        PAYMENT_ERROR = 2,

        /// <summary>
        /// State indicating the pre-authorized payment is pending utilization of the attached
        /// pre-authorized payment request. 
        /// Only applicable for Pre-Authorization - applies to the confirmation step, e.g, CONFIRM.
        /// </summary>
        WAITING_PREAUTHORIZATION = 3,

        /// <summary>
        /// State indicating the pre-authorized payment once confirmed can be sent without errors
        /// and will make a debit in the backoffice.
        /// Only applicable for Pre-Authorizaton - applies to the confirmation step, e.g, CONFIRM.
        /// </summary>
        PREAUTHORIZED = 4,

        /// <summary>
        /// State indicating the pre-authorized payment request will arrive on the referenced
        /// Health Plan provider in time for the request to be immediately approved by the
        /// Health Plan guarantor.
        /// Only applicable for Pre-Authorization - applies to the confirmation step, e.g, CONFIRM.
        /// </summary>
        WAITING_DEBIT_CONFIRMATION = 5,

        /// <summary>
        /// State indicating the pre-authorized payment request will cancel in the backoffice. Only
        /// applicable for Pre-Authorization.
        /// </summary>
        CANCEL = 6
    }

    /// <summary>
    /// Object defining Claim error codes when attempting to simulate a claim
    /// </summary>
    public enum SimulateClaimErrorCode
    {
        ///<summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// App user isn't paired with any patient from organization
        /// </summary>
        [Description("App user isn't paired with any patient from organization")]
        invalid_app_user = 1,

        /// <summary>
        /// Teleconsultation waiting room doesn't exist
        /// </summary>
        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room = 2,

        /// <summary>
        /// Patient health plan doesn't exist
        /// </summary>
        [Description("Patient health plan doesn't exist")]
        invalid_health_plan = 3,

        /// <summary>
        /// Clinical procedure doesn't exist
        /// </summary>
        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 4,

        /// <summary>
        /// Organization doesn't exist
        /// </summary>
        [Description("Organization doesn't exist")]
        invalid_organization = 5,

        /// <summary>
        /// Billing organization doesn't exist
        /// </summary>
        [Description("Billing organization doesn't exist")]
        invalid_billing_organization = 6,

        /// <summary>
        /// An error occurred while attempting to simulate the claim
        /// </summary>
        [Description("An error occurred while attempting to simulate the claim")]
        error_creating_claim = 7,
    }

    /// <summary>
    /// Object defining Payment error codes when attempting to simulate a payment
    /// </summary>
    public enum SimulatePaymentErrorCode
    {
        ///<summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// App user is not paired with any patient from organization
        /// </summary>
        [Description("App user is not paired with any patient from organization")]
        invalid_app_user = 1,

        /// <summary>
        /// Teleconsultation waiting room doesn't exist
        /// </summary>
        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room = 2,

        /// <summary>
        /// Patient health plan doesn't exist
        /// </summary>
        [Description("Patient health plan doesn't exist")]
        invalid_health_plan = 3,

        /// <summary>
        /// Clinical procedure doesn't exist
        /// </summary>
        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 4,
    }

    /// <summary>
    /// Object defining Claim error codes when attempting to create a claim
    /// </summary>
    public enum CreateClaimForTeleconsultationErrorCode
    {
        ///<summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Teleconsultation doesn't exist
        /// </summary>
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation = 1,

        /// <summary>
        /// Teleconsultation type is not scheduled
        /// </summary>
        [Description("Teleconsultation type is not scheduled")]
        invalid_teleconsultation_type = 2,

        /// <summary>
        /// An error occurred while attempting to create the claim
        /// </summary>
        [Description("An error occurred while attempting to create the claim")]
        error_creating_claim = 3,
    }

    /// <summary>
    /// Object defining Claim error codes when attempting to cancel a claim
    /// </summary>
    public enum CancelClaimErrorCode
    {
        ///<summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Teleconsultation claim doesn't exist
        /// </summary>
        [Description("Teleconsultation claim doesn't exist")]
        invalid_claim = 1,

        /// <summary>
        /// An error occurred while attemptiong to cancel the claim
        /// </summary>
        [Description("An error occurred while attemptiong to cancel the claim")]
        error_cancelling_claim = 2,
    }

    /// <summary>
    /// Object defining Claim error codes when attempting to create a payment
    /// </summary>
    public enum CreatePaymentErrorCode
    {
        ///<summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Teleconsultation claim doesn't exist
        /// </summary>
        [Description("Teleconsultation claim doesn't exist")]
        invalid_claim = 1,

        /// <summary>
        /// An error occurred while attemptiong to send payment to provider service
        /// </summary>
        [Description("An error occurred while attemptiong to send payment to provider service")]
        error_sending_pre_authorization_payment = 2,
    }
}
