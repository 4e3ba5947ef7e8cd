/*
 * Holds the outcome of a remote payment request. Success and Error build the two shapes, and
 * IsError tells callers which fields hold data.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class RemotePaymentResponse
    {
        public string RequestJson { get; private set; }
        public string ResponseJson { get; private set; }
        public string MerchantTransactionId { get; private set; }
        public string PaymentUrl { get; private set; }
        public string ErrorMessage { get; private set; }
        public string ErrorCode { get; private set; }
        public bool IsError { get; private set; }

        private RemotePaymentResponse()
        {
        }

        /// <summary>
        /// Success still stores any error message and code passed in while forcing IsError to
        /// false, so callers should branch on IsError, not on ErrorMessage being null.
        /// </summary>
        public static RemotePaymentResponse Success(string requestJson, string responseJson, string merchantTransactionId, string paymentUrl, string errorMessage,
                                             string errorCode)
        {
            return new RemotePaymentResponse
            {
                RequestJson = requestJson,
                ResponseJson = responseJson,
                PaymentUrl = paymentUrl,
                ErrorMessage = errorMessage,
                ErrorCode = errorCode,
                IsError = false,
                MerchantTransactionId = merchantTransactionId
            };
        }
    
        /// <summary>
        /// Error keeps only the request JSON and the error details; ResponseJson,
        /// MerchantTransactionId and PaymentUrl stay null, so read them only when IsError is false.
        /// </summary>
        public static RemotePaymentResponse Error(string requestJson, string errorMessage, string errorCode)
        {
            return new RemotePaymentResponse
            {
                RequestJson = requestJson,
                ErrorMessage = errorMessage,
                ErrorCode = errorCode,
                IsError = true
            };
        }
    }
}
