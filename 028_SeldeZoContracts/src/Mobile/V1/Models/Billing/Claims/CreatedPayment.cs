namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// CreatedPayment
    /// </summary>
    public class CreatedPayment
    {
        /// <summary>
        /// ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Total amount of the operation
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        public string PaymentUrl { get; set; }

        /// <summary>
        /// Payment state
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public CreatedPaymentState PaymentState { get; set; }
    }
}
