using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.IO;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model
{
    /// <summary>
    /// Start Payment
    /// </summary>
    [DataContract]
    public class PaymentStart
    {
        /// <summary>
        /// All eight arguments default to null, yet every one is checked below, so calling with any
        /// of them omitted throws InvalidDataException. The checks run in declaration order, so
        /// only the first missing value gets reported.
        /// </summary>
        public PaymentStart(string paymentIdentifier = default(string), string providerId = default(string), decimal? totalAmount = default(decimal?), string clientId = default(string), string clientName = default(string), string clientPhone = default(string), string description = default(string), string providerName = default(string))
        {
            // to ensure "paymentIdentifier" is required (not null)
            if (paymentIdentifier == null)
            {
                throw new InvalidDataException("paymentIdentifier is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.PaymentIdentifier = paymentIdentifier;
            }
            // to ensure "providerId" is required (not null)
            if (providerId == null)
            {
                throw new InvalidDataException("providerId is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.ProviderId = providerId;
            }
            // to ensure "totalAmount" is required (not null)
            if (totalAmount == null)
            {
                throw new InvalidDataException("totalAmount is a required property for PaymentStart and cannot be null");
            }
            else
            {
                // TotalAmount stays nullable only to match the declared schema; after this
                // constructor runs it always holds a value.
                this.TotalAmount = totalAmount;
            }
            // to ensure "clientId" is required (not null)
            if (clientId == null)
            {
                throw new InvalidDataException("clientId is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.ClientId = clientId;
            }
            // to ensure "clientName" is required (not null)
            if (clientName == null)
            {
                throw new InvalidDataException("clientName is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.ClientName = clientName;
            }
            // to ensure "clientPhone" is required (not null)
            if (clientPhone == null)
            {
                throw new InvalidDataException("clientPhone is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.ClientPhone = clientPhone;
            }
            // to ensure "description" is required (not null)
            if (description == null)
            {
                throw new InvalidDataException("description is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.Description = description;
            }
            // to ensure "providerName" is required (not null)
            if (providerName == null)
            {
                throw new InvalidDataException("providerName is a required property for PaymentStart and cannot be null");
            }
            else
            {
                this.ProviderName = providerName;
            }
        }

        /// <summary>
        /// Payment Id
        /// </summary>
        /// <value>Payment Id</value>
        [DataMember(Name = "paymentIdentifier", EmitDefaultValue = false)]
        public string PaymentIdentifier { get; set; }

        /// <summary>
        /// Provider Id
        /// </summary>
        /// <value>Provider Id</value>
        [DataMember(Name = "providerId", EmitDefaultValue = false)]
        public string ProviderId { get; set; }

        /// <summary>
        /// Total Amount
        /// </summary>
        /// <value>Total Amount</value>
        [DataMember(Name = "totalAmount", EmitDefaultValue = false)]
        public decimal? TotalAmount { get; set; }


        /// <summary>
        /// Client Id
        /// </summary>
        /// <value>Client Id</value>
        [DataMember(Name = "clientId", EmitDefaultValue = false)]
        public string ClientId { get; set; }

        /// <summary>
        /// Client Name
        /// </summary>
        /// <value>Client Name</value>
        [DataMember(Name = "clientName", EmitDefaultValue = false)]
        public string ClientName { get; set; }

        /// <summary>
        /// Client Phone Number
        /// </summary>
        /// <value>Client Phone Number</value>
        [DataMember(Name = "clientPhone", EmitDefaultValue = false)]
        public string ClientPhone { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        /// <value>Description</value>
        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// Provider Name
        /// </summary>
        /// <value>Provider Name</value>
        [DataMember(Name = "providerName", EmitDefaultValue = false)]
        public string ProviderName { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented output is meant for display and logging. The HTTP body is serialized
            // separately by AddJsonBody.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
