using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model
{
    /// <summary>
    /// Payment
    /// </summary>
    [DataContract]
    public class Payment
    {
        /// <summary>
        /// Payment id
        /// </summary>
        /// <value>Payment id</value>
        [DataMember(Name = "merchantTransactionId", EmitDefaultValue = false)]
        public string MerchantTransactionId { get; set; }

        /// <summary>
        /// The creation time
        /// </summary>
        /// <value>The creation time</value>
        [DataMember(Name = "timestamp", EmitDefaultValue = false)]
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// The url to make the payment
        /// </summary>
        /// <value>The url to make the payment</value>
        [DataMember(Name = "paymentUrl", EmitDefaultValue = false)]
        public string PaymentUrl { get; set; }
    }
}
