/*
 * Pairs the envelopes for payment creation: the success one wraps a CreatedPayment model with a
 * message, and the error one a message with CreatePaymentErrorCode details.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// Create payment response
    /// </summary>
    public class CreatePaymentResponse : SuccessResponse<CreatedPayment>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public CreatePaymentResponse(CreatedPayment model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Create payment error
    /// </summary>
    public class CreatePaymentErrorResponse : ErrorResponse<CreatePaymentErrorCode>
    {
        /// <summary>
        /// Because details is a params array, the message can be passed alone or with several
        /// details.
        /// </summary>
        public CreatePaymentErrorResponse(string message, params ErrorDetail<CreatePaymentErrorCode>[] details) : base(message, details)
        {
        }
    }

}
