/*
 * Pairs the envelopes for payment simulation: the success one wraps a SimulatedPayment with a
 * message, and the error one a message with SimulatePaymentErrorCode details.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// Simulate payment response
    /// </summary>
    public class SimulatePaymentResponse : SuccessResponse<SimulatedPayment>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public SimulatePaymentResponse(SimulatedPayment model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Simulate payment error
    /// </summary>
    public class SimulatePaymentErrorResponse : ErrorResponse<SimulatePaymentErrorCode>
    {
        /// <summary>
        /// Because details is a params array, the error can be built from the message alone.
        /// </summary>
        public SimulatePaymentErrorResponse(string message, params ErrorDetail<SimulatePaymentErrorCode>[] details) : base(message, details)
        {
        }
    }

}
