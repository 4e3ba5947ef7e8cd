/*
 * One entry in a billing document list, returned as a list by BillingListDocumentResponse.
 * DocumentId and DocumentDate are non-nullable, while IssueDocumentId and IssueDate are nullable
 * and may be left empty.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
	public class BillingDocumentResult
    {

        public string DocumentTypeName { get; set; }
        public int DocumentId { get; set; }
        public int? IssueDocumentId { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime DocumentDate { get; set; }
        public decimal TotalValue { get; set; }
    
    }

}
