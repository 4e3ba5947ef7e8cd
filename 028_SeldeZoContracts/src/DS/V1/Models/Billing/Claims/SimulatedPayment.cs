using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// Same shape as CreatedPayment, but PaymentState is the narrower SimulatedPaymentState.
    /// </summary>
    public class SimulatedPayment
    {
        /// <summary>
        /// Payment's id in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Payment's total amount.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal TotalAmount { get; set; }
        
        /// <summary>
        /// Payment's url. Always returns null!
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string PaymentUrl { get; set; }
        
        /// <summary>
        /// Payment's state.<br/>
        /// 1. <see cref="SimulatedPaymentState.Approved"/> Payment has been approved<br/>
        /// 2. <see cref="SimulatedPaymentState.Denied"/> Payment has been denied<br/>
        /// 3. <see cref="SimulatedPaymentState.Retained"/> Payment has been retained<br/>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public SimulatedPaymentState PaymentState { get; set; }
    }
}
