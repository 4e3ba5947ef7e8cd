/*
 * Success reply for a billing receipt request, wrapping one BillingReceiptResult and a message in
 * SuccessResponse.
 */
using API.Responses;
using SeldeZo.Contracts.Public.V1.Models.Billing.Receipt;

namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingReceiptResponse : SuccessResponse<BillingReceiptResult>
	{
		public BillingReceiptResponse(BillingReceiptResult model, string message) : base(model, message)
		{ }
	}
}
