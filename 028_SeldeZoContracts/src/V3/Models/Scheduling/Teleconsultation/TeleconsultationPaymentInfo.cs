using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Teleconsultation Payment Info response for SIBS
    /// </summary>
    public class TeleconsultationPaymentInfo
    {
        /// <summary>
        /// Provider Id
        /// </summary>
        public string ProviderId { get; set; }

        /// <summary>
        /// Total Amount
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Client Phone
        /// </summary>
        public string ClientPhone { get; set; }

        /// <summary>
        /// Payment Id
        /// </summary>
        public string PaymentId { get; set; }

        /// <summary>
        /// Client Id
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Client Name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Operation Type
        /// </summary>
        public string OperationType { get; set; }

        /// <summary>
        /// Time Pre Auth
        /// </summary>
        public int TimePreautorization { get; set; }

        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }
    }
}
