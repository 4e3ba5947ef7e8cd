/*
 * Request to send an SMS. Deserialization fails unless both the mobile number and the text are
 * present and non-null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Communications.Sms
{
    public class SendSms
    {
        [JsonProperty(Required = Required.Always)]
        public string MobileNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TextMessage { get; set; }
    }
}
