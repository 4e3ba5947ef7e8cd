/*
 * Payment callback payload read and written by Json.NET, built in code through the full
 * constructor.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationCallbackPayment
    {
        /// <summary>
        /// Assigns each argument to its matching property; idTxSibs lands in IdTxSIBS, and the
        /// parameter order differs from the property order.
        /// </summary>
        public TeleconsultationCallbackPayment(string providerId, decimal totalAmount, string clientPhone, string paymentId, string clientId, string clientName, string description, OperationType operationType, string merchantTransactionId, PaymentBrand paymentBrand, string idTxSibs)
        {
            ProviderId = providerId;
            TotalAmount = totalAmount;
            ClientPhone = clientPhone;
            PaymentId = paymentId;
            ClientId = clientId;
            ClientName = clientName;
            Description = description;
            OperationType = operationType;
            MerchantTransactionId = merchantTransactionId;
            PaymentBrand = paymentBrand;
            IdTxSIBS = idTxSibs;
        }

        /// <summary>
        /// Private, so outside code cannot create a partly filled instance, though reflection-based
        /// creation can still use it.
        /// </summary>
        private TeleconsultationCallbackPayment() { }

        /// <summary>
        /// DisallowNull: the key may be missing, but an explicit null throws when reading and a
        /// null value throws when writing.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)] public string ProviderId { get; set; }
        /// <summary>
        /// On a decimal, DisallowNull only rejects a JSON null token; a missing key leaves 0.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)] public decimal TotalAmount { get; set; }
        public string ClientPhone { get; set; }
        [JsonProperty(Required = Required.DisallowNull)] public string PaymentId { get; set; }
        [JsonProperty(Required = Required.DisallowNull)] public string ClientId { get; set; }
        [JsonProperty(Required = Required.DisallowNull)] public string ClientName { get; set; }
        public string Description { get; set; }
        public string MerchantTransactionId { get; set; }
        [JsonProperty(Required = Required.DisallowNull)] public PaymentBrand PaymentBrand { get; set; }
        /// <summary>
        /// AllowNull is the reverse: the key must always be present, but its value may be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)] public string IdTxSIBS { get; set; }
        [JsonProperty(Required = Required.DisallowNull)] public OperationType OperationType { get; set; }
    }
}
