/*
 * Contract for sending an email. The SendEmail request carries a subject, a body and a recipient
 * list; the success response holds only a message; the error response holds details typed by
 * SendEmailErrorCode.
 */
using API.Responses;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Shared.Communications
{
    public class SendEmailResponse : SuccessResponse
    {
        public SendEmailResponse(string message) : base(message)
        {
        }
    }

    public class SendEmailErrorResponse : ErrorResponse<SendEmailErrorCode>
    {
        public SendEmailErrorResponse(string message, params ErrorDetail<SendEmailErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class SendEmail
    {
        [JsonProperty(Required = Required.Always)]
        public string Subject { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Body { get; set; }

        /// <summary>
        /// Must be present and non-null, though an empty list is still accepted.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<string> Recipients { get; set; }
    }
}
