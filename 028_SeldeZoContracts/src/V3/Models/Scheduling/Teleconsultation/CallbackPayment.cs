/*
 * Payment callback payload reporting a payment's id, brand, operation type and status, with
 * optional client, amount and error details.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CallbackPayment
    {
        /// <summary>
        /// This is the only key Json.NET demands outright, and leaving it out fails
        /// deserialization.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public string ProviderId { get; set; }
        public string ClientPhone { get; set; }
        /// <summary>
        /// DisallowNull lets this key and the other DisallowNull keys be left out, so they keep
        /// their defaults, but rejects an explicit null.
        /// </summary>
        [Required] [JsonProperty(Required = Required.DisallowNull)]
        public string PaymentId { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string Description { get; set; }
        public decimal TotalAmount { get; set; }
        public string MerchantTransactionId { get; set; }
        [Required] [JsonProperty(Required = Required.DisallowNull)]
        public PaymentBrand PaymentBrand { get; set; }
        public string IdTxSIBS { get; set; }
        public OperationType OperationType { get; set; }
        [Required] [JsonProperty(Required = Required.DisallowNull)]
        public PaymentStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorCode { get; set; }
    }
}
