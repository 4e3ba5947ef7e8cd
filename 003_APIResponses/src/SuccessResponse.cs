/*
 * Success payloads. SuccessResponse carries only a message, and the abstract SuccessResponse<T>
 * adds a Model that must appear in JSON. The parameterless SuccessResponse and a null message
 * given to SuccessResponse<T> both produce the default success text. An explicit null passed to
 * SuccessResponse(string) keeps Message null.
 */
using Newtonsoft.Json;

namespace API.Responses
{
    public class SuccessResponse
    {
        public SuccessResponse(string message)
        {
            Message = message;
        }

        public SuccessResponse()
        {
            Message = "Operation was executed with success";
        }

        [JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public string Message { get; set; }
    }

    public abstract class SuccessResponse<T>
    {
        protected SuccessResponse(T model, string message = null)
        {
            Model = model;
            // Only null is replaced, so an empty string passes through as the message.
            Message = message ?? "Operation was executed with success";
        }

        /// <summary>
        /// Leaves Message null and Model at its default, unlike the constructor above.
        /// </summary>
        protected SuccessResponse()
        {
        }

        [JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public string Message { get; set; }

        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public T Model { get; set; }
    }
}
