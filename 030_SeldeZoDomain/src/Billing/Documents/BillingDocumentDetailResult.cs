/*
 * Read-model row for one billing document line: its date, quantity, item code and name, and total
 * value.
 */
using System;

namespace SeldeZo.Domain.Billing.Documents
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
