/*
 * Holds one detail line of a billing document: its date, the item's code and name, the quantity
 * and the total value.
 */
using SeldeZo.Application.Services.Helpers;
using System;

namespace SeldeZo.Application.Services.Billing.Documents.Common.Models
{
    public class BillingDocumentDetailsResult
    {
        public DateTime Date { get; set; }
        public decimal Quantity { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal TotalValue { get; set; }
    }
}
