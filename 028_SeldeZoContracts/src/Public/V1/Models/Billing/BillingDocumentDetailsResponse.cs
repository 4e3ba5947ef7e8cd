/*
 * Success reply that carries a billing document's detail lines as a list of
 * BillingDocumentDetailResult, with a message, both forwarded to SuccessResponse.
 */
using System.Collections.Generic;
using API.Responses;
using Newtonsoft.Json;
namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingDocumentDetailsResponse : SuccessResponse<List<BillingDocumentDetailResult>>
	{
		public BillingDocumentDetailsResponse(List<BillingDocumentDetailResult> model, string message) : base(model, message)
		{ }
	}
}
