/*
 * Success reply for listing billing documents, wrapping a list of BillingDocumentResult and a
 * message in SuccessResponse.
 */
using System.Collections.Generic;
using API.Responses;
using Newtonsoft.Json;
namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingListDocumentResponse : SuccessResponse<List<BillingDocumentResult>>
	{
		public BillingListDocumentResponse(List<BillingDocumentResult> model, string message) : base(model, message)
		{ }
	}
}
