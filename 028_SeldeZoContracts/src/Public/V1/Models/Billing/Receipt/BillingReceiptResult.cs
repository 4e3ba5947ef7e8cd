/*
 * Result of a billing receipt request: the receipt's id, number, date and value.
 * BillingReceiptResponse carries it.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Receipt
{
	public class BillingReceiptResult
	{
		public int ReceiptId { get; set; }
		public string ReceiptNumber { get; set; }
		public DateTime ReceiptDate { get; set; }
		public decimal ReceiptValue { get; set; }

	}
}
