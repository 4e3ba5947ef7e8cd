/*
 * Plain payment details with no attributes, so every key is optional. OperationType here is a
 * string, whereas TeleconsultationPaymentRequest and TeleconsultationCallbackPayment use the
 * OperationType type.
 */
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationPaymentInfo
    {
        public string ProviderId { get; set; }
        public decimal TotalAmount { get; set; }
        public string ClientPhone { get; set; }
        public string PaymentId { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string Description { get; set; }
        public string OperationType { get; set; }
        public int TimePreautorization { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
