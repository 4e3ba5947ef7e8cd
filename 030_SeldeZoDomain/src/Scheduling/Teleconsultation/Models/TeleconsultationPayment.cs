/*
 * Tracks a teleconsultation payment through two phases, authorization and then confirmation. Each
 * phase keeps a request, a response and a callback as raw strings with local timestamps. State
 * starts at UNPAID and goes to WAITING_PREAUTHORIZATION on the authorization response,
 * PREAUTHORIZED on its callback, WAITING_DEBIT_CONFIRMATION on the confirmation response and PAID
 * on its callback. No setter checks the prior state, so callers must keep this order.
 * SetPaymentError and Cancel overwrite the state at any point.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationPayment
    {
        private TeleconsultationPayment()
        {
        }

        /// <summary>
        /// Id and IsDeleted have public setters, unlike the other properties.
        /// </summary>
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public TeleconsultationPaymentState PaymentState { get; private set; }
        public int PatientId { get; private set; }
        public int TeleconsultationClaimId { get; private set; }
        public decimal PaymentAmount { get; private set; }
        public string ProviderId { get; private set; }
        public short AuthorizationTimeout { get; private set; }
        public string AuthorizationRequest { get; private set; }
        public DateTime? AuthorizationRequestDateTime { get; private set; }
        public string AuthorizationResponse { get; private set; }
        public DateTime? AuthorizationResponseDateTime { get; private set; }
        public string MerchantTransactionId { get; private set; }
        public string PaymentUrl { get; private set; }
        public string AuthorizationCallback { get; private set; }
        public DateTime? AuthorizationCallbackDateTime { get; private set; }
        public short? PaymentBrand { get; private set; }
        public string SibsIdentifier { get; private set; }
        public short? ConfirmationTimeout { get; private set; }
        public string ConfirmationRequest { get; private set; }
        public DateTime? ConfirmationRequestDateTime { get; private set; }
        public string ConfirmationResponse { get; private set; }
        public DateTime? ConfirmationResponseDateTime { get; private set; }
        public string ConfirmationCallback { get; private set; }
        public DateTime? ConfirmationCallbackDateTime { get; private set; }

        public TeleconsultationClaim TeleconsultationClaim { get; private set; }

        /// <summary>
        /// Sets only the claim navigation. UpdateClaim is the method that also copies the claim's
        /// id and patient amount.
        /// </summary>
        public TeleconsultationPayment(int patientId, TeleconsultationClaim teleconsultationClaim, decimal paymentAmount, string providerId,
            short authorizationTimeout, short confirmationTimeout)
        {
            PatientId = patientId;
            TeleconsultationClaim = teleconsultationClaim;
            PaymentAmount = paymentAmount;
            ProviderId = providerId;
            AuthorizationTimeout = authorizationTimeout;
            PaymentState = TeleconsultationPaymentState.UNPAID;
            ConfirmationTimeout = confirmationTimeout;
        }

        /// <summary>
        /// Records the outgoing payload and its local time without changing PaymentState.
        /// </summary>
        public void SetAuthorizationRequest(string authorizationRequest)
        {
            AuthorizationRequest = authorizationRequest;
            AuthorizationRequestDateTime = DateTime.Now;
        }

        public void SetAuthorizationResponse(string authorizationResponse, string merchantTransactionId, string paymentUrl)
        {
            AuthorizationResponse = authorizationResponse;
            AuthorizationResponseDateTime = DateTime.Now;
            MerchantTransactionId = merchantTransactionId;
            PaymentUrl = paymentUrl;
            PaymentState = TeleconsultationPaymentState.WAITING_PREAUTHORIZATION;
        }

        /// <summary>
        /// Soft delete flag, independent of PaymentState.
        /// </summary>
        public void Delete()
        {
            IsDeleted = true;
        }

        /// <summary>
        /// Overwrites the MerchantTransactionId stored from the authorization response with the
        /// value from the callback.
        /// </summary>
        public void SetAuthorizationCallBack(string authorizationCallback, short paymentBrand, string sibsIdentifier, string merchantTransactionId)
        {
            AuthorizationCallback = authorizationCallback;
            AuthorizationCallbackDateTime = DateTime.Now;
            PaymentBrand = paymentBrand;
            SibsIdentifier = sibsIdentifier;
            MerchantTransactionId = merchantTransactionId;
            PaymentState = TeleconsultationPaymentState.PREAUTHORIZED;
        }

        /// <summary>
        /// Like SetAuthorizationRequest, this stores the payload and time only and leaves
        /// PaymentState unchanged.
        /// </summary>
        public void SetConfirmationRequest(string confirmationRequest)
        {
            ConfirmationRequest = confirmationRequest;
            ConfirmationRequestDateTime = DateTime.Now;
        }

        public void SetConfirmationResponse(string confirmationResponse)
        {
            ConfirmationResponse = confirmationResponse;
            ConfirmationResponseDateTime = DateTime.Now;
            PaymentState = TeleconsultationPaymentState.WAITING_DEBIT_CONFIRMATION;
        }

        /// <summary>
        /// Also overwrites the stored identifiers with the callback's values.
        /// </summary>
        public void SetConfirmationCallback(string confirmationCallback, string sibsIdentifier, string merchantTransactionId)
        {
            ConfirmationCallback = confirmationCallback;
            ConfirmationCallbackDateTime = DateTime.Now;
            SibsIdentifier = sibsIdentifier;
            MerchantTransactionId = merchantTransactionId;
            PaymentState = TeleconsultationPaymentState.PAID;
            // A zero amount ends as UNPAID instead of PAID. For example, 0 gives UNPAID and 12.50
            // gives PAID.
            if (PaymentAmount == 0)
                PaymentState = TeleconsultationPaymentState.UNPAID;
        }

        public void SetPaymentError()
        {
            PaymentState = TeleconsultationPaymentState.PAYMENT_ERROR;
        }

        public void Cancel()
        {
            PaymentState = TeleconsultationPaymentState.CANCEL;
        }

        /// <summary>
        /// Replaces PaymentAmount with the claim's PatientAmount. A claim with PatientAmount 0
        /// therefore makes a later confirmation callback leave the state UNPAID.
        /// </summary>
        public void UpdateClaim(TeleconsultationClaim teleconsultationClaim)
        {
            TeleconsultationClaim = teleconsultationClaim;
            TeleconsultationClaimId = teleconsultationClaim.Id;
            PaymentAmount = teleconsultationClaim.PatientAmount;
        }
    }
}
