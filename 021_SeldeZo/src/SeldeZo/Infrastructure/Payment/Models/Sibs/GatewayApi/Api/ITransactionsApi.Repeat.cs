using System.Threading.Tasks;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Client;
using SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface ITransactionsApi
    {
        #region Synchronous Operations
        /// <remarks>
        /// This call is used to capture funds that are previously blocked by the start payment.
        /// </remarks>
        /// <exception cref="SIBS.GatewayApi.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CaptureResponse</returns>
        System.Threading.Tasks.Task<SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model.CaptureResponse> TransactionsCaptureAsync (SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model.CaptureTransaction body);
        /// <remarks>
        /// The MBWay payment method lets you charge customers using their bank accounts. The customer must authorize the charge in his/her mobile bank application.
        /// The start call is an asynchronous call that returns its response as soon as possible and no funds are transferred by this operation.
        /// This is the final confirmation that the customer wishes to pay and the value is transferred directly to the account owner.
        /// Use: request.resultIndicator to confirm the final operation. In case of a transaction using e-wallet or a MBWAY payment option, the payment starts with payment.info.result with code.
        /// </remarks>
        /// <exception cref="SIBS.GatewayApi.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>PaymentStartResponse</returns>
        System.Threading.Tasks.Task<SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model.PaymentStartResponse> TransactionsStartMbWayAsync (SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model.PaymentStart body);
        /// <remarks>
        /// This call is used to initiate values using your merchant ID. It supports any configured method - credit cards (including normal, 3D Secure, and Token), debit cards, multibanco reference, transfer reference or MBWay authorization. The response will confirm if the transaction is correctly processed or if there are any inherent errors.
        /// </remarks>
        /// <exception cref="SIBS.GatewayApi.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>PaymentStartResponse</returns>
        System.Threading.Tasks.Task<SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model.PaymentStartResponse> TransactionsStartAsync (SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model.PaymentStart body);
        #endregion Synchronous Operations
    }
}
