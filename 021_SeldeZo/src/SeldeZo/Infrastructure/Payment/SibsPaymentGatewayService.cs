using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Api;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model;

namespace SeldeZo.Infrastructure.Payment
{
    /// <summary>
    /// Client for the card gateway: starts a payment and later captures it. Each call goes to the
    /// endpoint of the organization's payment settings and always returns a RemotePaymentResponse
    /// instead of throwing.
    /// </summary>
    public class SibsPaymentGatewayService : ISibsPaymentGatewayService
    {
        private readonly ILogger<SibsPaymentGatewayService> logger;

        public SibsPaymentGatewayService(ILogger<SibsPaymentGatewayService> logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Starts the payment. Success carries the gateway's merchant transaction id and the page
        /// where the client pays; an unanswered or refused start comes back as an Error.
        /// </summary>
        public async Task<RemotePaymentResponse> SendPreAuthorizationRequest(string providerId, string paymentId, decimal totalAmount, string clientId,
            string clientName, string clientPhone, string description, string providerName, string endpoint)
        {
            string requestJson = null;
            try
            {
                var request = new PaymentStart(paymentId, providerId, totalAmount, clientId, clientName, clientPhone, description, providerName);
                requestJson = JsonConvert.SerializeObject(request);

                var response = await new TransactionsApi(new Uri(endpoint)).TransactionsStartAsync(request);
                if (response?.Model == null)
                {
                    logger.LogWarning("Sibs payment API pre-authorization response was not successful for payment {PaymentId}: {ErrorMessage}", paymentId, response?.Message);
                    return RemotePaymentResponse.Error(requestJson, response?.Message ?? "No response from payment gateway", null);
                }

                return RemotePaymentResponse.Success(requestJson, JsonConvert.SerializeObject(response), response.Model.MerchantTransactionId,
                    response.Model.PaymentUrl, response.Message, null);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while attempting to send pre-authorization request to Sibs payment API for payment {PaymentId}", paymentId);
                return RemotePaymentResponse.Error(requestJson, ex.Message, null);
            }
        }

        /// <summary>
        /// Captures the started payment; the merchant transaction id is the gateway's integer
        /// transaction id.
        /// </summary>
        public async Task<RemotePaymentResponse> SendAuthorizationConfirmation(string merchantTransactionId, string endpoint)
        {
            string requestJson = null;
            try
            {
                var request = new CaptureTransaction { TransactionId = int.Parse(merchantTransactionId) };
                requestJson = JsonConvert.SerializeObject(request);

                var response = await new TransactionsApi(new Uri(endpoint)).TransactionsCaptureAsync(request);
                if (response == null)
                {
                    logger.LogWarning("Sibs payment API capture response was not successful for transaction {MerchantTransactionId}", merchantTransactionId);
                    return RemotePaymentResponse.Error(requestJson, "No response from payment gateway", null);
                }

                return RemotePaymentResponse.Success(requestJson, JsonConvert.SerializeObject(response), merchantTransactionId, null, response.Message, null);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while sending capture to Sibs payment API for transaction {MerchantTransactionId}", merchantTransactionId);
                return RemotePaymentResponse.Error(requestJson, ex.Message, null);
            }
        }
    }
}
