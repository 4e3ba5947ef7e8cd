using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Model
{
    /// <summary>
    /// ApiResponseModelOfPaymentRW
    /// </summary>
    [DataContract]
    public class PaymentStartResponse
    {
        /// <summary>
        /// Gets or Sets Message
        /// </summary>
        [DataMember(Name = "message", EmitDefaultValue = false)]
        public string Message { get; set; }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        [DataMember(Name = "model", EmitDefaultValue = false)]
        public Payment Model { get; set; }
    }
}
