/*
 * Read-model summary of a billing document. `IssueDocumentId` is nullable, so a document need not
 * point to another one.
 */
using System;

namespace SeldeZo.Domain.Billing.Documents
{
    public class BillingDocumentResult
    {
        public int DocumentId { get; set; }
        public string DocumentTypeName { get; set; }
        public int? IssueDocumentId { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime DocumentDate { get; set; }
        public decimal TotalValue { get; set; }
    }
}
