/*
 * Request to send an email. Deserialization fails if the address, subject or body is missing or
 * null, and no length limits apply.
 */
using Newtonsoft.Json;

 namespace SeldeZo.Contracts.Public.V1.Models.Communications.Email
{
    public class SendEmail
    {
        [JsonProperty(Required = Required.Always)]
        public string EmailAddress { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Subject { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string BodyMessage { get; set; }
    }
}
