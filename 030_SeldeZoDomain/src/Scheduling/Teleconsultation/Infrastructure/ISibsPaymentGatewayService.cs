using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure
{
    /// <summary>
    /// A second gateway. Its confirmation needs only the merchant transaction id and the endpoint.
    /// </summary>
    public interface ISibsPaymentGatewayService
    {
        /// <summary>
        /// providerName comes after the client fields here, unlike in the Dalteno gateway.
        /// </summary>
        Task<RemotePaymentResponse> SendPreAuthorizationRequest(string providerId, string paymentId,
            decimal totalAmount, string clientId, string clientName, string clientPhone, string description, string providerName, string endpoint);
        /// <summary>
        /// merchantTransactionId must come from a successful pre-authorization.
        /// </summary>
        Task<RemotePaymentResponse> SendAuthorizationConfirmation(string merchantTransactionId, string endpoint);
    }
}
