/*
 * An error from issuing a receipt: a code from the IssueReceiptErrors enum and a message.
 */
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class IssueReceiptError
    {
        public IssueReceiptErrors Code { get; set; }

        public string Message { get; set; }
    }
}
