/*
 * Sends pre-authorization and authorization-confirmation requests to a remote payment API over
 * HTTP POST. Each outcome becomes a RemotePaymentResponse instead of an exception. Each method
 * builds a typed request body, adds credential headers from the DaltenoServices settings, posts
 * the JSON to the caller-supplied endpoint and parses the reply from its first "{". A failed HTTP
 * call, a parse failure and any other exception each produce an Error result that still carries
 * the serialized request. The class enforces no order between the two calls.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using RestSharp;
using SeldeZo.Infrastructure.Payment.Models.Dalteno;

namespace SeldeZo.Infrastructure.Payment
{
    public class DaltenoPaymentGatewayService : IDaltenoPaymentGatewayService
    {
        private readonly ILogger<DaltenoPaymentGatewayService> logger;
        /// <summary>
        /// Holds the solution, user and password sent as headers on every request. It is taken from
        /// the root settings once, in the constructor.
        /// </summary>
        private readonly DaltenoServices daltenoServices;

        public DaltenoPaymentGatewayService(
            IRootApiSettings rootApiSettings,
            ILogger<DaltenoPaymentGatewayService> logger)
        {
            this.logger = logger;

            daltenoServices = rootApiSettings.DaltenoServices;

        }

        /// <summary>
        /// Starts a payment by posting an AuthorizationRequest built from the arguments. On a
        /// parsed reply it returns Success with the payment URL and passes the remote outputMessage
        /// and status through the error fields. That status is not checked here, so a Success
        /// result carries whatever verdict the remote side reported.
        /// </summary>
        public async Task<RemotePaymentResponse> SendPreAuthorizationRequest(
            string providerId,
            string providerName,
            string paymentId,
            decimal totalAmount,
            string clientId,
            string clientName,
            string clientPhone,
            string description,
            string appOrigemId,
            short authorizationTimeout,
            string endpoint,
            string clientAddress,
            string clientCity,
            string clientState,
            string clientPostCode
        )
        {
            // Built before the try so that both catch blocks can serialize it into their Error
            // results. The short timeout widens into the request's int field.
            var request = new AuthorizationRequest(
                providerId : providerId,
                totalAmount : totalAmount,
                clientPhone : clientPhone,
                paymentId : paymentId,
                clientId : clientId,
                clientName : clientName,
                description : description,
                timePreautorization : authorizationTimeout,
                providerName : providerName,
                appOrigemId : appOrigemId,
                clientAddress : clientAddress,
                clientCity : clientCity,
                clientState : clientState,
                clientPostCode : clientPostCode
            );
            try
            {
                // Creates a new client per call, pointed at the endpoint argument. A malformed
                // endpoint throws here and is handled by the outer catch.
                var client = new RestClient(endpoint);
                var httpRequest = new RestRequest();
                httpRequest.Method = Method.Post;
                httpRequest.AddHeader("Content-Type", "application/json");
                // Authentication travels as custom headers, not in the JSON body. Both methods
                // send the same webmethod and webservice header values.
                httpRequest.AddHeader("bsSolution", daltenoServices.Solution);
                httpRequest.AddHeader("bsUser", daltenoServices.User);
                httpRequest.AddHeader("bsPassword", daltenoServices.Password);
                httpRequest.AddHeader("bsWebmethod", "PaymentStartWASP");
                httpRequest.AddHeader(
                    "bsWebService",
                    "urn:ocs/ws/waspHealth/DaltenoPaymentsService"
                );

                httpRequest.AddJsonBody(request);
                // RestSharp reports non-2xx statuses and transport failures through IsSuccessful
                // and ErrorMessage rather than by throwing, by default, so this branch catches
                // most network problems.
                RestResponse response = await client.ExecutePostAsync(httpRequest);

                if (!response.IsSuccessful)
                {
                    logger.LogWarning("Dalteno payment API pre-authorization response was not successful for payment {PaymentId}: {ErrorMessage}", paymentId, response.ErrorMessage);
                    // Passes the raw response body along with the request JSON and RestSharp's
                    // error message, so the remote side's error text is kept.
                    return RemotePaymentResponse.Error(JsonConvert.SerializeObject(request), response.Content, response.ErrorMessage);
                }
                try
                {
                    // Skips any text before the first brace so that only the JSON part is parsed.
                    // With no brace, IndexOf returns -1 and Substring throws. A null Content also
                    // throws. The catch below reports both cases as parse errors.
                    var validResponse = response.Content.Substring(
                        response.Content.IndexOf("{")
                    );
                    var responseObject = JsonConvert.DeserializeObject<AuthorizationResponse>(validResponse);
                    return RemotePaymentResponse.Success(
                         requestJson: JsonConvert.SerializeObject(request),
                         responseJson: JsonConvert.SerializeObject(responseObject),
                         merchantTransactionId: null,
                         paymentUrl: responseObject.PaymentUrl,
                         errorMessage: responseObject.outputMessage,
                         errorCode: responseObject.status
                     );
                }
                catch (Exception ex)
                {
                    // Logs the parse failure as an error and reports the exception message as both
                    // the message and the code.
                    logger.LogError(ex, "An error occurred while attempting to deserialize Dalteno payment API pre-authorization response for payment {PaymentId}", paymentId);
                    return RemotePaymentResponse.Error(
                        requestJson: JsonConvert.SerializeObject(request),
                        errorMessage: ex.Message,
                        errorCode: ex.Message
                     );
                }
            }
            catch (Exception ex)
            {
                // Covers client construction, header and body setup, and any exception the send
                // itself throws.
                logger.LogError(
                    ex,
                    "An error occurred while attempting to send pre-authorization request to Dalteno payment API for payment {PaymentId}",
                    paymentId
                );

                return RemotePaymentResponse.Error(
                        requestJson: JsonConvert.SerializeObject(request),
                        errorMessage: ex.Message,
                        errorCode: ex.Message
                     );
            }
        }

        /// <summary>
        /// Confirms a payment by posting a Confirmation that carries the merchant transaction id.
        /// It follows the same steps as SendPreAuthorizationRequest but returns no payment URL, and
        /// it keeps the raw response body.
        /// </summary>
        public async Task<RemotePaymentResponse> SendAuthorizationConfirmation(
            string providerId,
            string paymentId,
            decimal totalAmount,
            string clientId,
            string clientName,
            string clientPhone,
            string description,
            string appOrigemId,
            string merchantTransactionId,
            short confirmationTimeout,
            string endpoint
        )
        {
            // The confirmation timeout fills the same timePreautorization field that the
            // pre-authorization body uses.
            var request = new Confirmation(
                providerId : providerId,
                totalAmount : totalAmount,
                clientPhone : clientPhone,
                paymentId : paymentId,
                clientId : clientId,
                clientName : clientName,
                description : description,
                timePreautorization : confirmationTimeout,
                appOrigemId : appOrigemId,
                merchantTransactionId: merchantTransactionId
            );

            try
            {
                var client = new RestSharp.RestClient(endpoint);
                var httpRequest = new RestRequest();
                httpRequest.Method = Method.Post;
                httpRequest.AddHeader("Content-Type", "application/json");
                httpRequest.AddHeader("bsSolution", daltenoServices.Solution);
                httpRequest.AddHeader("bsUser", daltenoServices.User);
                httpRequest.AddHeader("bsPassword", daltenoServices.Password);
                httpRequest.AddHeader("bsWebmethod", "PaymentStartWASP");
                httpRequest.AddHeader(
                    "bsWebService",
                    "urn:ocs/ws/waspHealth/DaltenoPaymentsService"
                );

                httpRequest.AddJsonBody(request);

                // Gives the same treatment as the pre-authorization call: non-2xx or transport
                // failures fall into the branch below, not into a catch.
                var response = await client.ExecutePostAsync(httpRequest);
                if (!response.IsSuccessful)
                {
                    logger.LogWarning("Dalteno payment API authorization confirmation response was not successful for payment {PaymentId}: {ErrorMessage}", paymentId, response.ErrorMessage);
                    return RemotePaymentResponse.Error(JsonConvert.SerializeObject(request), response.Content, response.ErrorMessage);
                }
                try
                {
                    // Uses the same brace trimming as the pre-authorization path. It fails in the
                    // same way on a reply that contains no "{".
                    var resposneModel = response.Content.Substring(
                        response.Content.IndexOf("{")
                    );
                    var responseObject = JsonConvert.DeserializeObject<PaymentStartResponse>(resposneModel);
                    return RemotePaymentResponse.Success(
                        requestJson: JsonConvert.SerializeObject(request),
                        responseJson: response.Content,
                        merchantTransactionId: null,
                        paymentUrl: null,
                        errorMessage: responseObject.outputMessage,
                        errorCode: responseObject.status
                     );
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "An error occurred while attempting to deserialize dalteno payment API authorization confirmation response for payment {PaymentId}", paymentId);
                    return RemotePaymentResponse.Error(
                        requestJson: JsonConvert.SerializeObject(request),
                        errorMessage: ex.Message,
                        errorCode: ex.Message
                     );
                }
            }
            catch (Exception ex)
            {
                // Reached for client construction errors or exceptions thrown while sending. The
                // request JSON is still returned for the record.
                logger.LogError(ex, "An error occurred while sending authorization confirmation to dalteno payment API for payment {PaymentId}", paymentId);

                return RemotePaymentResponse.Error(
                    requestJson: JsonConvert.SerializeObject(request),
                    errorMessage: ex.Message,
                    errorCode: ex.Message
                );
            }
        }
    }
}
