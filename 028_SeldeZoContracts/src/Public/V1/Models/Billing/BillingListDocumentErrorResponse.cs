/*
 * Failure reply for listing billing documents. The message and any number of
 * BillingDocumentErrorCode details, including none, go to ErrorResponse.
 */
using API.Responses;
using SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;
namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingListDocumentErrorResponse : ErrorResponse<BillingDocumentErrorCode>
	{
		public BillingListDocumentErrorResponse(string message, params ErrorDetail<BillingDocumentErrorCode>[] details) : base(message, details)
		{ }
	}
}
