/*
 * Carries the payment data read by the payment query handler. Its private setters and private
 * constructor leave materialization from the query's column aliases as the way to fill it.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment
{
    public class TeleconsultationPaymentInfo
    {
        public string ProviderId { get; private set; }
        public decimal TotalAmount { get; private set; }
        public string ClientPhone { get; private set; }
        public string PaymentId { get; private set; }
        public string ClientId { get; private set; }
        public string ClientName { get; private set; }
        public string Description { get; private set; }
        public string OperationType { get; private set; }
        public int TimePreautorization { get; private set; }
        public DateTime Timestamp { get; private set; }

        private TeleconsultationPaymentInfo()
        {
        }
    }
}
