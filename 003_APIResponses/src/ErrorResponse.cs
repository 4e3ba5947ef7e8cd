/*
 * Error payload shapes. The obsolete ErrorResponse and ErrorDetail pair uses plain string codes,
 * and a caller supplies the description. The abstract ErrorResponse<T> holds a message and a list
 * of ErrorDetail<T> keyed by an enum. In both response types, Message and Details must be present
 * in JSON but may be null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace API.Responses
{
    [System.Obsolete("Replace with ErrorResponse<T>")]
    public class ErrorResponse
    {
        public ErrorResponse(string message, List<ErrorDetail> details = null)
        {
            Message = message;
            Details = details;
        }

        [JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public string Message { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public List<ErrorDetail> Details { get; set; }

        public ErrorResponse() { }
    }

    [System.Obsolete("Replace with ErrorDetail<T>")]
    public class ErrorDetail
    {
        public ErrorDetail() { }

        public ErrorDetail(string code, string description, List<string> invalidData = null)
        {
            Code = code;
            Description = description;
            // An empty list is ignored, so InvalidData stays null exactly as with a null argument.
            if (invalidData != null && invalidData.Any()) InvalidData = invalidData;
        }

        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string Code { get; set; }

        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string Description { get; set; }

        public List<string> InvalidData { get; set; }
    }

    /// <summary>
    /// Abstract, so each error enum needs a concrete subclass to be instantiated.
    /// </summary>
    public abstract class ErrorResponse<T> where T : System.Enum
    {
        protected ErrorResponse() { }

        public ErrorResponse(string message, params ErrorDetail<T>[] details)
        {
            Message = message;
            // A null params array leaves Details null, while calling with no details at all yields
            // an empty list.
            Details = details?.ToList();
        }

        [JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public string Message { get; set; }

        [JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public List<ErrorDetail<T>> Details { get; set; }
    }
}
