/*
 * Payment creation data without validation attributes, so any property may be missing and then
 * takes its type default, such as null strings, zero amounts and DateTime.MinValue.
 */
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreatePayment
    {
        public string ProviderId { get; set; }
        public decimal TotalAmount { get; set; }
        public string ClientPhone { get; set; }
        public string PaymentId { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string Description { get; set; }
        public OperationType OperationType { get; set; }
        public int TimePreautorization { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
