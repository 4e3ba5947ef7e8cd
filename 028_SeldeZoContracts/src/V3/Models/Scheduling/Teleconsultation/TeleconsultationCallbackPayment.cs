using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// SIBS Callback payment class
    /// </summary>
    public class TeleconsultationCallbackPayment
    {
        /// <summary>
        /// SIBS Callback payment class constructor
        /// </summary>
        /// <param name="providerId"></param>
        /// <param name="totalAmount"></param>
        /// <param name="clientPhone"></param>
        /// <param name="paymentId"></param>
        /// <param name="clientId"></param>
        /// <param name="clientName"></param>
        /// <param name="description"></param>
        /// <param name="operationType"></param>
        /// <param name="merchantTransactionId"></param>
        /// <param name="paymentBrand"></param>
        /// <param name="idTxSibs"></param>
        public TeleconsultationCallbackPayment(string providerId, decimal totalAmount, string clientPhone, string paymentId, string clientId, string clientName, string description, OperationType operationType, string merchantTransactionId, PaymentBrand paymentBrand, string idTxSibs)
        {
            // Only the constructor parameter named idTxSibs maps to IdTxSIBS, and it is the only
            // field marked AllowNull. MerchantTransactionId also describes a SIBS transaction id,
            // but it carries no JSON requirement at all.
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
        /// The private parameterless constructor lets the serializer build an instance. Code has to
        /// use the public constructor, which sets every field.
        /// </summary>
        private TeleconsultationCallbackPayment()
        {
        }

        /// <summary>
        /// ProviderId
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public string ProviderId { get; set; }

        /// <summary>
        /// Total amount
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Client phone number
        /// </summary>
        public string ClientPhone { get; set; }

        /// <summary>
        /// Payment id
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public string PaymentId { get; set; }

        /// <summary>
        /// ClientId
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public string ClientId { get; set; }

        /// <summary>
        /// Client name
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public string ClientName { get; set; }

        /// <summary>
        /// Payment description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// ID Tx SIBS from pre-authorization payment operation
        /// </summary>
        public string MerchantTransactionId { get; set; }

        /// <summary>
        /// DisallowNull lets the property be absent but not null. An absent brand keeps its enum
        /// default.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public PaymentBrand PaymentBrand { get; set; }

        /// <summary>
        /// ID Tx SIBS from teleconsultation pre-authorization payment operation
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string IdTxSIBS { get; set; }

        /// <summary>
        /// Same rule as PaymentBrand: an explicit null fails deserialization, while a missing field
        /// leaves the enum default.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public OperationType OperationType { get; set; }
    }
}
