/*
 * Read-model summary of a billing receipt: its id, number, date and value.
 */
using System;

namespace SeldeZo.Domain.Billing.Receipt
{
    public class BillingReceiptResult
    {
        public int ReceiptId { get; set; }
        public string ReceiptNumber { get; set; }
        public DateTime ReceiptDate { get; set; }
        public decimal ReceiptValue { get; set; }
    }
}
