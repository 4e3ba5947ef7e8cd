/*
 * Two-step remote payment contract: a pre-authorization request carrying provider, client, amount,
 * description and address details, then a confirmation that also passes the merchant transaction
 * id. Each step takes its own short timeout and endpoint, and both return a RemotePaymentResponse.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure
{
    public interface IDaltenoPaymentGatewayService
    {
        Task<RemotePaymentResponse> SendPreAuthorizationRequest(string providerId, string providerName, string paymentId,
            decimal totalAmount, string clientId, string clientName, string clientPhone, string description,
            string appOrigemId, short authorizationTimeout, string endpoint, string clientAddress, string clientCity, string clientState, string clientPostCode);
        Task<RemotePaymentResponse> SendAuthorizationConfirmation(string providerId, string paymentId,
            decimal totalAmount, string clientId, string clientName, string clientPhone, string description,
            string appOrigemId, string merchantTransactionId, short confirmationTimeout, string endpoint);
    }
}
