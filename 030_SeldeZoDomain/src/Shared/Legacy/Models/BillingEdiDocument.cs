/*
 * Carries a billing document's Guid key, its UBL text and any error message.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class BillingEdiDocument
    {
        public Guid PkDocument { get; set; }

        public string UBL { get; set; }

        public string Error { get; set; }
    }
}
