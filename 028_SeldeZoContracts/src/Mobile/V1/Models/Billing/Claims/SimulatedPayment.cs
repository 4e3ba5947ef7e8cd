using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// SimulatedPayment
    /// </summary>
    public class SimulatedPayment
    {
        /// <summary>
        /// payment ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Total monetary value (including all co-payments)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Payment url (if available)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Required.AllowNull)]
        public string PaymentUrl { get; set; }

        /// <summary>
        /// Payment state
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public SimulatedPaymentState PaymentState { get; set; }
    }
}
