using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// PaymentState is required, while PaymentUrl is optional.
    /// </summary>
    public class CreatedPayment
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
        /// Payment's url. When present, the link to where the payment should be redirected.
        /// </summary>
        public string PaymentUrl { get; set; }
        
        /// <summary>
        /// Payment's state.<br/>
        /// 1. <see cref="CreatedPaymentState.Created"/> Payment has been created<br/>
        /// 2. <see cref="CreatedPaymentState.Started"/> Payment has been started<br/>
        /// 3. <see cref="CreatedPaymentState.Executed"/> Payment has been executed<br/>
        /// 4. <see cref="CreatedPaymentState.Approved"/> Payment has been approved<br/>
        /// 5. <see cref="CreatedPaymentState.Denied"/> Payment has been denied<br/>
        /// 6. <see cref="CreatedPaymentState.Retained"/> Payment has been retained<br/>
        /// 7. <see cref="CreatedPaymentState.Canceled"/> Payment has been canceled<br/>
        /// 8. <see cref="CreatedPaymentState.Error"/> An error occurred while executing the operation<br/>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CreatedPaymentState PaymentState { get; set; }
    }
}
