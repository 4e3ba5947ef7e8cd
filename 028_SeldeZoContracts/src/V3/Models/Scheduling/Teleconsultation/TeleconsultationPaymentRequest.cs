using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Teleconsultation Payment Request
    /// </summary>
    public class TeleconsultationPaymentRequest
    {
        /// <summary>
        /// Teleconsultation Payment Request constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="providerId"></param>
        /// <param name="totalAmount"></param>
        /// <param name="clientPhone"></param>
        /// <param name="paymentId"></param>
        /// <param name="clientId"></param>
        /// <param name="clientName"></param>
        /// <param name="description"></param>
        /// <param name="operationType"></param>
        /// <param name="timePreautorization"></param>
        /// <param name="timestamp"></param>
        public TeleconsultationPaymentRequest(int id, string providerId, decimal totalAmount, string clientPhone, string paymentId, string clientId, string clientName, string description, OperationType operationType, int timePreautorization, DateTime timestamp)
        {
            // None of these properties carries a Required attribute, so any of them may be missing
            // or default after deserialization. TimePreautorization has no unit shown and is
            // passed through as given.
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
        /// The private constructor exists only for serializers. Code creates instances through the
        /// full constructor.
        /// </summary>
        private TeleconsultationPaymentRequest()
        {
        }

        /// <summary>
        /// TeleconsultationPaymentRequest id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Provider ID
        /// </summary>
        public string ProviderId { get; set; }

        /// <summary>
        /// Total amount
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Client phone
        /// </summary>
        public string ClientPhone { get; set; }

        /// <summary>
        /// Payment ID
        /// </summary>
        public string PaymentId { get; set; }

        /// <summary>
        /// Client ID
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Client name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Payment description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// OperationType is an enum here, but in TeleconsultationPaymentInfo the same field is a
        /// string. Mapping between the two needs an explicit conversion.
        /// </summary>
        public OperationType OperationType { get; set; }

        /// <summary>
        /// Time period of the pre-authorization
        /// </summary>
        public int TimePreautorization { get; set; }

        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }
    }
}
