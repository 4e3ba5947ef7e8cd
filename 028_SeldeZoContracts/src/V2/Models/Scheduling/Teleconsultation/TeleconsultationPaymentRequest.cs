/*
 * Payment request data, created in code through the full constructor because the parameterless one
 * is private. No property carries a Json.NET attribute, so no key is required when reading.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationPaymentRequest
    {
        /// <summary>
        /// Copies each of the eleven arguments straight into its property with no checks, so empty
        /// strings or negative amounts pass through unchanged.
        /// </summary>
        public TeleconsultationPaymentRequest(int id, string providerId, decimal totalAmount, string clientPhone, string paymentId, string clientId, string clientName, string description, OperationType operationType, int timePreautorization, DateTime timestamp)
        {
            Id = id;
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

        /// <summary>
        /// Private so that outside code must supply every value; reflection-based deserializers can
        /// still reach it.
        /// </summary>
        private TeleconsultationPaymentRequest() { }

        public int Id { get; set; }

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
