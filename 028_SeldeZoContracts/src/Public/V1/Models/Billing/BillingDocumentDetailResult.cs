/*
 * One line of a billing document, with its item, quantity, date and total value.
 * BillingDocumentDetailsResponse returns a list of these.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingDocumentDetailResult
    {

        public DateTime Date { get; set; }
        public decimal Quantity { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal TotalValue { get; set; }
    
    }

}
