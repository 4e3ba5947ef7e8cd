/*
 * Input for creating a billing receipt. Json.NET rejects the body during deserialization if any
 * Required.Always property is missing or null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace SeldeZo.Contracts.Public.V1.Models.Billing.Receipt
{
	public class BillingReceiptRequest
	{
		/// <summary>
		/// This key must be present, but null is accepted, unlike every other property in the
		/// request.
		/// </summary>
		[JsonProperty(Required = Required.AllowNull)]
		public int? BillingSequenceId { get; set; }

		[JsonProperty(Required = Required.Always)]
		[Required]
		public int BillingDocumentId { get; set; }

		[JsonProperty(Required = Required.Always)]
		[Required]
		public DateTime Date { get; set; }

		[JsonProperty(Required = Required.Always)]
		[Required]
		public int OrganizationID { get; set; }

		[JsonProperty(Required = Required.Always)]
		[Required]
		public int OrganicUnitID { get; set; }

		[JsonProperty(Required = Required.Always)]
		[Required]
		public int PaymentMethod { get; set; }
	}
}
