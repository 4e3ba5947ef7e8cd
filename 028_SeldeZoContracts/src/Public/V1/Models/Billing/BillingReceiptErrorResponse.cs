/*
 * Failure reply for a billing receipt request. It forwards its message and BillingReceiptErrorCode
 * details, possibly none, to ErrorResponse.
 */
using API.Responses;
using SeldeZo.Contracts.Public.V1.Models.Billing.Receipt;

namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingReceiptErrorResponse : ErrorResponse<BillingReceiptErrorCode>
	{
		public BillingReceiptErrorResponse(string message, params ErrorDetail<BillingReceiptErrorCode>[] details) : base(message, details)
		{ }
	}
}
