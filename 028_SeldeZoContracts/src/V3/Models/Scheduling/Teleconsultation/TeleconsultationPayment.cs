/*
 * Teleconsultation payment as exchanged in JSON: its id, total amount, a payment URL and its
 * state. The four-argument constructor copies each argument into the matching property. Every
 * property is marked Required.Always, so deserializing a body that lacks any of them, or holds
 * null for one, throws instead of leaving a default.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Basic Teleconsultation payment model
    /// </summary>
    public class TeleconsultationPayment
    {
        /// <summary>
        /// Payment request constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="totalAmount"></param>
        /// <param name="paymentUrl"></param>
        /// <param name="teleconsultationPaymentState"></param>
        public TeleconsultationPayment(int id, decimal totalAmount, string paymentUrl, TeleconsultationPaymentState teleconsultationPaymentState)
        {
            Id = id;
            TotalAmount = totalAmount;
            PaymentUrl = paymentUrl;
            TeleconsultationPaymentState = teleconsultationPaymentState;
        }
        
        /// <summary>
        /// Public parameterless constructor that lets Json.NET create the object and then set each
        /// property; until then, values stay at their type defaults.
        /// </summary>
        public TeleconsultationPayment()
        {
        }

        /// <summary>
        /// Payment id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Required.Always also rejects an explicit null, so a payment without a URL cannot be read
        /// from JSON.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PaymentUrl { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationPaymentState TeleconsultationPaymentState { get; set; }
    }
}
