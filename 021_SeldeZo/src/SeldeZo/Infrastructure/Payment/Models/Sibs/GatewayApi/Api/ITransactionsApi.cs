using System.Threading.Tasks;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ITransactionsApi
    {
        /// <summary>
        /// Both start operations take the same PaymentStart body and return the same response type.
        /// </summary>
        Task<PaymentStartResponse> TransactionsStartAsync(PaymentStart body);
        Task<PaymentStartResponse> TransactionsStartMbWayAsync(PaymentStart body);

        /// <summary>
        /// Capture refers to a transaction by its integer id.
        /// </summary>
        Task<CaptureResponse> TransactionsCaptureAsync(CaptureTransaction body);
    }
}
