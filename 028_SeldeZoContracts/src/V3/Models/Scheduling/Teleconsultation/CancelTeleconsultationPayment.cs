/*
 * Request naming, by its numeric id, the teleconsultation payment to cancel; the id key is
 * mandatory.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CancelTeleconsultationPayment
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationPaymentId { get; set; }
    }
}
