/*
 * Failure reply for billing document details. The message and any BillingDocumentDetailErrorCode
 * details pass unchanged to ErrorResponse.
 */
using API.Responses;
namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingDocumentDetailsErrorResponse : ErrorResponse<BillingDocumentDetailErrorCode>
	{
		public BillingDocumentDetailsErrorResponse(string message, params ErrorDetail<BillingDocumentDetailErrorCode>[] details) : base(message, details)
		{ }
	}
}
