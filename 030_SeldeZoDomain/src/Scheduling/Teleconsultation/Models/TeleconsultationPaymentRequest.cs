/*
 * Carries the data of one payment request: provider, amount, client details, description,
 * operation type, preauthorization time and timestamp. The public constructor sets every value
 * once and the properties have private setters, so an instance does not change after construction.
 * Nothing here validates or transforms the values, so the caller is responsible for the amount and
 * timestamp.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationPaymentRequest
    {
        public string ProviderId { get; private set; }
        public decimal TotalAmount { get; private set; }
        public string ClientPhone { get; private set; }
        public string PaymentId { get; private set; }
        public string ClientId { get; private set; }
        public string ClientName { get; private set; }
        public string Description { get; private set; }
        public OperationType OperationType { get; private set; }
        public int TimePreautorization { get; private set; }
        public DateTime Timestamp { get; private set; }

        /// <summary>
        /// Reachable only inside the class; outside code uses the public constructor.
        /// </summary>
        private TeleconsultationPaymentRequest()
        {
        }

        /// <summary>
        /// Each argument is assigned to the property of the same meaning, with no defaults and no
        /// checks.
        /// </summary>
        public TeleconsultationPaymentRequest(string providerId, decimal totalAmount, string clientPhone, string paymentId,
            string clientId, string clientName, string description, OperationType operationType, int timePreautorization, DateTime timestamp)
        {
            ProviderId = providerId;
            TotalAmount = totalAmount;
            ClientPhone = clientPhone;
            PaymentId = paymentId;
            ClientId = clientId;
            ClientName = clientName;
            Description = description;
            OperationType = operationType;
            TimePreautorization = timePreautorization;
            Timestamp = timestamp;
        }
    }
}
