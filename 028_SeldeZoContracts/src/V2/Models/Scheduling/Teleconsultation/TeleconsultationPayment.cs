/*
 * Payment created for a teleconsultation, carrying an id, amount, URL and
 * TeleconsultationPaymentState, all under Required.Always.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationPayment
    {
        /// <summary>
        /// Sets all four properties without checks; a null paymentUrl yields an object that
        /// Json.NET refuses to serialize.
        /// </summary>
        public TeleconsultationPayment(int id, decimal totalAmount, string paymentUrl, TeleconsultationPaymentState teleconsultationPaymentState)
        {
            Id = id;
            TotalAmount = totalAmount;
            PaymentUrl = paymentUrl;
            TeleconsultationPaymentState = teleconsultationPaymentState;
        }

        /// <summary>
        /// Empty constructor so a deserializer can build the object and then fill it.
        /// </summary>
        public TeleconsultationPayment()
        {
        }

        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [JsonProperty(Required = Required.Always)] public decimal TotalAmount { get; set; }
        [JsonProperty(Required = Required.Always)] public string PaymentUrl { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationPaymentState TeleconsultationPaymentState { get; set; }
    }
}
