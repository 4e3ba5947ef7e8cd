/*
 * Result of issuing a receipt, holding an error plus the receipt's nullable id and its number.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class IssueReceiptResult
    {
        public IssueReceiptError Error { get; set; }

        public int? ReceiptId { get; set; }
        
        public string ReceiptNumber { get; set; }
    }
}
