using RestSharp;
using System;
using System.Threading.Tasks;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Client;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Api
{
    /// <summary>
    /// Typed client for the card gateway. All three calls return null when the response is
    /// unsuccessful or unparseable, instead of throwing.
    /// </summary>
    public class TransactionsApi : ApiClient, ITransactionsApi
    {
        public TransactionsApi(Uri baseServerUri) : base(baseServerUri)
        {
        }

        /// <summary>
        /// Start Payment Transaction
        /// </summary>
        /// <param name="body">Json containing an object of type PaymentStart that contains the information needed to start a payment</param>
        public async Task<PaymentStartResponse> TransactionsStartAsync(PaymentStart body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling TransactionsApi->ApiV1TransactionsStartPost");

            // The path has a leading slash and is resolved against the base URI given to the
            // constructor.
            RestRequest request = new RestRequest("/api/v1/transactions.start");
            request.AddJsonBody(body);
            return await BasePostAsync<PaymentStartResponse>(request);
        }

        /// <summary>
        /// Captures a transaction that was started earlier. CaptureResponse exposes its model only
        /// as a plain string.
        /// </summary>
        public async Task<CaptureResponse> TransactionsCaptureAsync(CaptureTransaction body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling TransactionsApi->TransactionsCapturePost");

            RestRequest request = new RestRequest("/api/v1/transactions.capture");
            request.AddJsonBody(body);
            return await BasePostAsync<CaptureResponse>(request);            
        }

        /// <summary>
        /// Start Payment Transaction
        /// </summary>
        /// <param name="body">Json containing an object of type PaymentStart that contains the information needed to start a payment</param>
        public async Task<PaymentStartResponse> TransactionsStartMbWayAsync(PaymentStart body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling TransactionsApi->TransactionsStartMbWayPost");

            // Uses the same request body and response shape as TransactionsStartAsync; only the
            // path differs.
            RestRequest request = new RestRequest("/api/v1/transactions.startMbWay");
            request.AddJsonBody(body);
            return await BasePostAsync<PaymentStartResponse>(request);
        }
    }

    
}
